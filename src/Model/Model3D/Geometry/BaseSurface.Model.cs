/*
 * Model-bound surface that fetches its entity lazily through Check and derives the U and V
 * parameter ranges from it on demand.
 */
using System;

namespace SelroLia.Model.Model3D.Geometry
{
	public abstract partial class BaseSurface
	{
		/// <summary>
		/// Инициализирует BaseSurface поверхностью топологии модели.
		/// </summary>
		internal BaseSurface(ModelTopol pTopol, IntPtr Method) : base(pTopol, (IntPtr)(int)GeometryType.Surface, Method)
		{
			m_Surface = 0;
			m_pUParam = null;
			m_pVParam = null;
		}

		/// <summary>
		/// Инициализирует BaseSurface поверхностью объекта модели.
		/// </summary>
		internal BaseSurface(Object3D pObject, IntPtr Method) : base(pObject, (IntPtr)(int)GeometryType.Surface, Method)
		{
			m_Surface = 0;
			m_pUParam = null;
			m_pVParam = null;
		}

		internal override void Check()
		{
			if (m_Surface == 0)
				m_Surface = GetModelEntity();
		}

		private unsafe void CheckParams()
		{
			Check();
			// The native query is skipped only when both ranges are already set.
			if (m_pUParam != null && m_pVParam != null)
				return;

			// ranges[0..1] go to U and ranges[2..3] to V, with periodic[0] and periodic[1]
			// matching them.
			double* ranges = stackalloc double[4];
			bool* periodic = stackalloc bool[2];
			if (Module1.P_F_THREAD(Module1.AskSurfaceParams(m_Surface, ranges, periodic)))
			{
				// On failure both parameters stay unset, so the next call queries again.
				Geometry.ErrorFromParasolid();
				return;
			}
			m_pUParam = new Param(ranges[0], ranges[1], periodic[0]);
			m_pVParam = new Param(ranges[2], ranges[3], periodic[1]);
			GC.KeepAlive(this);
		}

		private void OnDispose()
		{
			m_pUParam = null;
			m_pVParam = null;
			OnFinalize();
		}
	}
}
