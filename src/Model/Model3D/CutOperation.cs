/*
 * Wraps a native cut operation. It exposes the refining operator, the removed sheets, the first
 * section, the first working plane, the offset and the offset side. Queries go through pointers
 * taken from the handle by CutOperGet and changes through CutOperSet. Offset and Orientation
 * depend on whether the native operation is multi-section: if so, they act on one stored parameter
 * or status flag; otherwise they are applied to every section in turn.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using System.Runtime.InteropServices;
    using SelroLia;
	using SelroLia.Model;
	using SelroLia.Model.Model3D;
	using SelroLia.Reporting;
	using SelroLia.Model.Model3D.Geometry;

	/// <summary>Тело, полученное вычитанием или пересечением другого тела.</summary>
	public partial class CutOperation : Operation
	{
		/// <summary>Создание нового экземпляра объекта по значению ссылки</summary>
		/// <param name='Handle'>Ссылка, ассоциированная с моделью</param>
		internal CutOperation(IntPtr Handle)
			: base(Handle, false)
		{
		}

		/// <summary>
		/// Created on first read of Sheets with a fixed handle value and reused afterwards.
		/// </summary>
		private SheetsArray m_pSheets;
		/// <summary>Уточняющая Операция</summary>
		public unsafe Operation Operation
		{
			get
			{
				// A null native operator gives null; otherwise the wrapper is returned only if it
				// is an Operation.
				global::Operation3DBase* pOper3D = CutOperGet->get_Operator();
                if (pOper3D != null) 
                {
                    Operation result = ModelObject.FromHandle(new IntPtr(pOper3D)) as Operation;
                    GC.KeepAlive(this);
                    return result;
                }
                GC.KeepAlive(this);
                return null;
			}
			set
			{
                // Null is passed as a null pointer, which clears the operator.
                global::Operation3DBase* pOperation = value != null ? (global::Operation3DBase*)value.HandleForGet.ToPointer() : null;
                CutOperSet->set_Operator( pOperation );
                GC.KeepAlive(this);
			}
		}

		/// <summary>Удаленные из модели тела</summary>
		public SheetsArray Sheets
		{
			get
			{
				if( m_pSheets == null )
				{
					IntPtr handle = (IntPtr)10304;
					m_pSheets = new SheetsArray( this, handle );
				}
                GC.KeepAlive(this);
				return m_pSheets;
			}
		}
		/// <summary>Образующий</summary>
		public unsafe Section3D Section
		{
			get
			{
				// Only section 0 is exposed. The setter removes that section when any exist and
				// then adds the new one; assigning null leaves the sections as they are.
				global::Section* pSection = CutOperGet->GetSection(0);
				if( pSection != null )
				{
                    Section3D result = ModelObject.FromHandle(new IntPtr(pSection)) as Section3D;
                    GC.KeepAlive(this);
				    return result;
				}
                GC.KeepAlive(this);
				return null;
			}
			set
			{
				if( value != null )
				{
                    if( CutOperGet->GetSectionCount() > 0 )
                        CutOperSet->RemoveSection(0);

                    global::Section* pSection;
					pSection = (global::Section*)value.HandleForGet.ToPointer();
					CutOperSet->AddSection( pSection );
				}
                GC.KeepAlive(this);
			}
		}
		/// <summary>Плоскость для построения тела.</summary>
		public unsafe Workplane Workplane
		{
			get
			{
				global::EuclideanWorkplane* pEuclideanWorkplane = CutOperGet->GetWorkingPlane(0);
                if( pEuclideanWorkplane != null )
				{
                    Workplane result = ModelObject.FromHandle(new IntPtr(pEuclideanWorkplane)) as Workplane;
                    GC.KeepAlive(this);
					return result;
				}
                GC.KeepAlive(this);
				return null;
			}
			set
			{
				// A non-null plane replaces working plane 0 in the same way as Section. Null,
				// however, is passed straight to AddWorkingPlane without removing the current
				// plane.
				if( value != null )
				{
					if( CutOperGet->GetWorkingPlaneCount() > 0 )
						CutOperSet->RemoveWorkingPlane(0);

                    global::EuclideanWorkplane* pEuclideanWorkplane;
					pEuclideanWorkplane = (global::EuclideanWorkplane*)value.HandleForGet.ToPointer();
					CutOperSet->AddWorkingPlane( pEuclideanWorkplane );
				}
				else
					CutOperSet->AddWorkingPlane( null );
                GC.KeepAlive(this);
			}
		}

		/// <summary>Смещение</summary>
		public unsafe Parameter Offset
		{
			set
			{
				// In multi-section mode the offset is stored as one parameter under a fixed
				// identifier. Otherwise it is written to each section with its value and variable
				// index, re-reading the count on every pass: with 3 sections, indices 0, 1 and 2
				// are set, and with none nothing is written.
				if( CutOperGet->IsMultiSection() )
				{
                    IntPtr handle = new IntPtr( 10307 );
                    SetParameter(handle, value);
				}
				else
				{
					int i = 0;
					if( i < CutOperGet->GetSectionCount() )
					{
						do
						{
							CutOperSet->SetOffset(i, value.Value, value.VarIndex, true);
							i++;
						}
						while (i < CutOperGet->GetSectionCount());
					}
				}
                GC.KeepAlive(this);
			}
		}
		/// <summary>Сторона смещения для тела без образующей.
		/// true - внутрь тела false - наружу</summary>
		public unsafe bool Orientation
		{
			[return: MarshalAs(UnmanagedType.U1)]
            get
			{
                // In multi-section mode the result is the negation of the Opposite status;
                // otherwise it is section 0's pipe orientation.
                if( CutOperGet->IsMultiSection() )
                {
                    bool orientation = false;
                    orientation = !((global::Operation3DBase*)CutOperGet)->GetStatus( (global::OPER_STATUS)Object3D.Status.Opposite );
                    GC.KeepAlive(this);
                    return orientation;
                }
                else
                {
                    bool orientation = CutOperGet->GetPipeOrientation(0, null);
                    GC.KeepAlive(this);
                    return orientation;
                }
			}
			[param: MarshalAs(UnmanagedType.U1)]
            set
			{
                // In multi-section mode, true sets the Opposite flag and false resets it.
                if( CutOperGet->IsMultiSection() )
                {
                    if (value)
                        ((global::Operation3DBase*)CutOperSet)->SetStatus((global::OPER_STATUS)Object3D.Status.Opposite);
                    else
                        ((global::Operation3DBase*)CutOperSet)->ResetStatus((global::OPER_STATUS)Object3D.Status.Opposite);
                }
                else
                {
                    int i = 0;
                    if( i<CutOperGet->GetSectionCount() )
                    {
                        // A single-section value is inverted before it is sent: true becomes 0
                        // here and reaches each section as false, and false reaches it as true.
                        byte pipeorientation = (byte)((!value) ? 1 : 0);
                        do
                        {
                            CutOperSet->SetPipeOrientation(i, pipeorientation != 0, -1, true);
                            i++;
                        }
                        while(i < CutOperGet->GetSectionCount());
                    }
                }
                GC.KeepAlive(this);
			}
		}

		///<summary>Тип группы</summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Group_CutOper;
			}
		}

		/// <summary>
		/// Reinterprets the read handle as a native cut pointer; CutOperSet does the same with the
		/// write handle.
		/// </summary>
		private protected unsafe global::CutOper* CutOperGet
		{
			get
			{
                void* result = HandleForGet.ToPointer();
                GC.KeepAlive(this);
				return (global::CutOper*)result;
			}
		}

		private protected unsafe global::CutOper* CutOperSet
		{
			get
			{
                void* result = HandleForSet.ToPointer();
                GC.KeepAlive(this);
				return (global::CutOper*)result;
			}
		}

	} // class CutOperation
} // namespace SelroLia.Model.Model3D
