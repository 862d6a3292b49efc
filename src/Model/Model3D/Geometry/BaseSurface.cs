using System;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Класс, описывающий базу для поверхности.
	/// </summary>
	public abstract partial class BaseSurface : Geometry, IDisposable
	{
		private Param m_pUParam;
		private Param m_pVParam;

		internal int m_Surface; // Указатель на поверхность Parasolid

		/// <summary>
		/// Параметризация U.
		/// </summary>
		public virtual Param UParam
		{
			// Both parameterisations start as null, so CheckParams must run before the field is
			// returned.
			get
			{
				// Проверить m_pUParam и m_pVParam
				CheckParams();
				// Вернуть в пользователю
				return m_pUParam;
			}
		}

		/// <summary>
		/// Параметризация V.
		/// </summary>
		public virtual Param VParam
		{
			get
			{
				// Проверить m_pUParam и m_pVParam
				CheckParams();
				// Вернуть в пользователю
				return m_pVParam;
			}
		}

		/// <summary>
		/// Указатель для работы с интерфейсом Parasolid.
		/// </summary>
		public int ParasolidSurface
		{
			get { return m_Surface; }
		}

		private void OnFinalize()
		{
			// m_Surface is zeroed after being passed to Module1.oyo, so the object no longer
			// exposes that handle.
			Module1.oyo(m_Surface);
			m_Surface = 0;
		}

		/// <inheritdoc />
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup goes through OnDispose and native release through OnFinalize;
			// base.Dispose sits in finally so the base class is torn down even when either of them
			// throws.
			if (disposing)
			{
				try
				{
					OnDispose();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					OnFinalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		/// <summary>
		/// Инициализирует BaseSurface.
		/// </summary>
		/// <param name="surface">Указатель на поверхность Parasolid.</param>
		/// <param name="makeCopy">True, если объект нужно скопировать.</param>
		internal BaseSurface(int surface, bool makeCopy)
		{
			bool flag = false;
			try
			{
				m_Surface = surface;
				m_pUParam = null;
				m_pVParam = null;
				// A zero handle is stored as it is. Module1.pah is called only for a non-zero
				// handle when makeCopy is set, and its result replaces the passed value.
				if (surface != 0 && makeCopy)
				{
					m_Surface = Module1.pah(surface);
				}
				// Keeps this instance reachable until m_Surface is assigned.
				GC.KeepAlive(this);
				flag = true;
			}
			finally
			{
				// If anything above threw, the base part is disposed before the exception leaves
				// the constructor.
				if (flag == false)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Инициализирует BaseSurface.
		/// </summary>
		internal BaseSurface()
		{
			bool flag = false;
			try
			{
				m_Surface = 0;
				m_pUParam = null;
				m_pVParam = null;
				flag = true;
			}
			finally
			{
				if (flag == false)
				{
					base.Dispose(true);
				}
			}
		}
	}
}
