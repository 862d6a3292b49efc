using System;

using SelroLia.Model.Internal;
using SelroLia.Model.Model3D.Geometry;
using PK_BCURVE_piecewise_sf_t = PK_BCURVE_piecewise_sf_s;
using PK_BCURVE_sf_t = PK_BCURVE_sf_s;
using PK_BCURVE_splinewise_sf_t = PK_BCURVE_splinewise_sf_s;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Класс, представляющий объект модели, соответствующий пространственному сплайну.<br/>
	/// Represents a ModelCurve model object that maps to a space spline.<br/>
	/// </summary>
	/// <seealso cref="ModelCurve"/>
	public sealed class ModelSplineCurve : ModelCurve, BaseSplineCurve
	{
		#region Implementation BaseSplineCurve

		/// <summary>
		/// Получает описание сплайна, как кривой в представлении NURBS.
		/// </summary>
		public unsafe SplineData Data
		{
			get
			{
				// Check runs before m_Curve is passed to Parasolid.
				Check();
				// On success the buffer is passed to SplineData; on failure it is freed here with
				// the same size it was allocated with.
				var pData = (PK_BCURVE_sf_t*)Memory.New((uint)sizeof(PK_BCURVE_sf_t));
				if (Parasolid.P_F_THREAD(Parasolid.PK_BCURVE_ask(m_Curve, pData)))
				{
					Memory.Delete(pData, (uint)sizeof(PK_BCURVE_sf_t));

					// Reports the Parasolid error, and the property then returns null instead of
					// throwing.
					Geometry.ErrorFromParasolid();
					GC.KeepAlive(this);
					return null;
				}
				return new SplineData(pData);
			}
		}
		/// <summary>
		/// Получает описание сплайна, как поточечное представление.
		/// </summary>
		public unsafe SplinewiseData Splinewise
		{
			get
			{
				Check();
				// The same ownership rule applies: SplinewiseData takes over the buffer on
				// success, and it is freed here on failure.
				var pData = (PK_BCURVE_splinewise_sf_t*)Memory.New((uint)sizeof(PK_BCURVE_splinewise_sf_t));
				if (Parasolid.P_F_THREAD(Parasolid.PK_BCURVE_ask_splinewise(m_Curve, pData)))
				{
					Memory.Delete(pData, (uint)sizeof(PK_BCURVE_splinewise_sf_t));

					Geometry.ErrorFromParasolid();
					GC.KeepAlive(this);
					return null;
				}
				return new SplinewiseData(pData);
			}
		}
		/// <summary>
		/// Получает описание сплайна, как кусочное представление.
		/// </summary>
		/// <param name="representation">Вид представления сплайна на сегменте.</param>
		public unsafe PiecewiseData Piecewise(PiecewiseRepresentation representation)
		{
			Check();
			// Codes passed to PK_BCURVE_ask_piecewise for each representation; the Bezier code is
			// also used for any value not listed.
			int type = 18500;
			switch (representation)
			{
				case PiecewiseRepresentation.Bezier:
					type = 18500;
					break;
				case PiecewiseRepresentation.Polynomial:
					type = 18501;
					break;
				case PiecewiseRepresentation.Hermite:
					type = 18502;
					break;
				case PiecewiseRepresentation.Taylor:
					type = 18503;
					break;
			}

			var pData = (PK_BCURVE_piecewise_sf_t*)Memory.New((uint)sizeof(PK_BCURVE_piecewise_sf_t));
			// On failure the buffer is freed and null is returned; on success PiecewiseData takes
			// over the buffer.
			if (Parasolid.P_F_THREAD(Parasolid.PK_BCURVE_ask_piecewise(m_Curve, type, pData)))
			{
				Memory.Delete(pData, (uint)sizeof(PK_BCURVE_piecewise_sf_t));

				Geometry.ErrorFromParasolid();
				GC.KeepAlive(this);
				return null;
			}
			return new PiecewiseData(pData);
		}

		#endregion
	}
}
