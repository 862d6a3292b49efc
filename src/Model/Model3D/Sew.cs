/*
 * Obsolete wrapper for a native sewing operation. It casts its handle to a SewingOper pointer for
 * read and write access, and lazily builds a cached SheetsArray tied to a fixed relation id.
 */
using SelroLia.Model.Model3D.Geometry;


using System;

namespace SelroLia.Model.Model3D
{
	[Obsolete("This class is obsolete and will be removed. Please use 'SewOperation' class.")]
	public class Sew : Operation
	{
		internal Sew(IntPtr Handle) : base(Handle, false)
		{
			this.m_pSheets = null;
		}

		public SheetsArray Sheets
		{
			get
			{
				if (this.m_pSheets == null)
				{
					// The array is created once with this relation id and then reused.
					IntPtr sheetsRelationId = new IntPtr(5600);
					this.m_pSheets = new SheetsArray(this, sheetsRelationId);
				}
				GC.KeepAlive(this);
				return this.m_pSheets;
			}
		}


		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Sewing;
			}
		}

		/// <summary>
		/// Native pointer for reads; SewingOperSet gives the one for changes.
		/// </summary>
		private protected unsafe SewingOper* SewingOperGet
		{
			get
			{
				SewingOper* result = (SewingOper*)this.HandleForGet;
				GC.KeepAlive(this);
				return result;
			}
		}

		private protected unsafe SewingOper* SewingOperSet
		{
			get
			{
				SewingOper* result = (SewingOper*)this.HandleForSet;
				GC.KeepAlive(this);
				return result;
			}
		}

		private SheetsArray m_pSheets;
	}
}
