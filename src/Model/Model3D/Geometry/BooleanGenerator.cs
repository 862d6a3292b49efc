using System;
using SelroLia;
using SelroLia.Model.Model3D;

namespace SelroLia.Model.Model3D.Geometry
{
	/// <summary>
	/// Генератор тел.
	/// </summary>
	public partial class BooleanGenerator : BodyGenerator
	{
		/// <summary>
		/// Создает генератор тел булевой операции.
		/// </summary>
		/// <param name="object">Объект, к которому привязан генератор.</param>
		/// <param name="target">Целевое тело.</param>
		/// <param name="tools">Инструмент.</param>
		/// <param name="function">Операция.</param>
		public BooleanGenerator(ProxyObject3D @object, Body target, Body[] tools, BooleanOperation.FunctionType function) : base(@object)
		{
			// The flag tracks whether construction finished; if any step before it throws, the
			// finally block disposes the base object so it doesn't stay half-initialised.
			bool success = false;
			try
			{
				m_pTarget   = target;
				m_pTools    = tools;
				m_Function  = function;
			
				success = true;
			}
			finally
			{
				if (!success)
					base.Dispose(true);
			}	
		}

		/// <summary>
		/// Актуализировать.
		/// </summary>
		private void Actualize()
		{
			m_pTarget.Actualize();
			for(int i = 0; i < m_pTools.Length; i++)
				m_pTools[i].Actualize();
			// Keeps this generator reachable until every body has been actualized, so it can't be
			// collected or finalized mid-loop.
			GC.KeepAlive(this);
		}
	}
}
