/*
 * Wraps a native pipe operation and keeps its three satellite parts in step with the profile
 * curve. Queries go through the handle-based pointer PipeOperGet and changes through PipeOperSet.
 * Satellite parts are addressed by index: 0 is the begin part, 1 the mid part and 2 the end part.
 * When changes are committed, OnEndChanges calls UpdateEnds. That first passes the begin and end
 * satellite LCS and wire-point objects to FixSatelliteLCS, then re-binds the mid fragment's
 * associative parameters to the path and parent nodes. The nested BorderInfo and
 * BaseProfileProperties objects hold a back reference to the pipe and forward their calls to its
 * native pointers; Wires, BaseProfileProps and the two borders are created lazily and cached on
 * the pipe.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	using SelroLia.Model;
	using SelroLia.Model.Model3D.Geometry;
	using SelroLia.Reporting;

	/// <summary>Базовый класс для операций Операция по телам</summary>
	public abstract partial class BasePipe : Operation
	{
		/// <summary>Конструктор.
		/// Осуществляет создание соответствующего C# объекта по значению ссылки.</summary>
		/// <param name='Handle'>Ссылка. Выделенная из значения свойства CTFObject::Handle</param>
		internal BasePipe(IntPtr Handle)
			: base(Handle, false)
		{
			// The cached wrappers start empty; Wires and BaseProfileProps create them on first
			// read.
			m_pWires = null;
            m_baseProfileProps = null;
		}

		/// <summary>
		/// Binds the associative parameters of the given mid-part fragment to this pipe's geometry.
		/// The fragment's parameter set is opened with EditAssocParams(false), its first three root
		/// entries are filled by position, and the set is cleared afterwards with ClearUDF. If
		/// EditAssocParams returns null, nothing is changed and no error is raised.
		/// </summary>
		internal void SetParentGeometrySatelliteAssociativeFragment3D(Fragment3D pFrag3D)
		{
			UDF.BaseParameter pParam;
            UDF.ModelParameter pModel;
            UDF pUDF = pFrag3D.EditAssocParams( false );
			if( pUDF != null )
			{
				// Position counter over the root entries. It decides which value a model parameter
				// receives, so the order of entries in the root matters, not their names.
				int nParam = 0;
				pUDF.Root.Reset();
				IEnumerator rootEnum = pUDF.Root.GetEnumerator();
				try
				{
					while(rootEnum.MoveNext())
					{
						pParam = (UDF.BaseParameter)rootEnum.Current;
						if( pParam != null )
						{
							pModel = pParam as UDF.ModelParameter;
							if( pModel != null )
							{
		                        Object3D pObj3D;
		                        // Position 0 takes the profile path and throws when the pipe has
		                        // none. Positions 1 and 2 take the parent nodes that
		                        // GetParentNodeForAssociativeFragment3D reports for indices 0 and
		                        // 2, and are left untouched when that call returns false.
		                        switch(nParam) 
		                        {
		                            case 0:
		    							Path3D pAssoc = Path;
			                            if( pAssoc == null )
				                            throw new System.NullReferenceException("An attempt to establish a 'mid part' pipe to set the path");
		                                pModel.Value = pAssoc;
		                                break;
		                            case 1:
		                                pObj3D = null;
		                                if (GetParentNodeForAssociativeFragment3D(0, ref pObj3D))
		                                {
		                                    pModel.Value = pObj3D;
		                                }
		                                break;
		                            case 2:
		                                pObj3D = null;
		                                if( GetParentNodeForAssociativeFragment3D( 2, ref pObj3D ) )
		                                {
		                                    pModel.Value = pObj3D;
		                                }
		                                break;
								}
							}
						}
						// The counter advances for every entry, including null and non-model ones.
						// For a root of [model, plain, model, model], position 1 is skipped,
						// position 2 is the third entry, and the fourth entry is never reached
						// because the loop ends once three positions are used.
						++nParam;
						if( nParam > 2 )
							break;
					}
				}
				finally
				{
					// The non-generic enumerator is disposed by hand when it supports IDisposable,
					// as foreach would do, even if an assignment throws.
					IDisposable disposable = rootEnum as IDisposable;
					if( disposable != null )
						disposable.Dispose();
				}

				// ClearUDF runs only after a full pass: an exception from position 0 skips it,
				// because it sits outside the finally block.
				pFrag3D.ClearUDF();
			}
            // Keeps this wrapper reachable until the native calls above have finished; most
            // native-facing members in this file end with the same call.
            GC.KeepAlive(this);
		}

		/// <summary>
		/// Places a begin or end fragment at its wire point. FixSatelliteLCS is given the target
		/// LCS, the node and the end first, and then the fragment's own LCS is fixed onto the
		/// target LCS. The fragment must expose at least one elevable LCS: one regeneration is
		/// tried to obtain it, and if the list is still empty an ObjectDisposedException is thrown
		/// and no LCS fixing happens.
		/// </summary>
		internal void FixSatelliteFragment3D(InternalFragment3D pFrag3D, PointsLCS targetLCS, OnWirePoint targetNode, [MarshalAs(UnmanagedType.U1)]bool bBegin)
		{
			FixSatelliteLCS(targetLCS, targetNode, bBegin);

			if (pFrag3D.GetElevableLCS().Count == 0)
			{
				pFrag3D.Regenerate( true );
				if (pFrag3D.GetElevableLCS().Count == 0)
					throw new ObjectDisposedException("PipeEditContext incorrect");
			}

			string fragLCS;

			// The fragment's default LCS name is used when it is non-empty; a null or empty name
			// falls back to the literal "default".
			string defaultLCS = pFrag3D.GetDefaultLCS();
			if( !string.IsNullOrEmpty( defaultLCS ) )
				fragLCS = defaultLCS;
			else
				fragLCS = "default";

			pFrag3D.FixByFragmentLCS( fragLCS, targetLCS );
            GC.KeepAlive(this);
		}

		/// <summary>
		/// Puts the wire point on the profile wire, parameterized by an offset measured from the
		/// wire start with no reference point, and regenerates it. The offset comes from the begin
		/// or end border: with bBegin false and EndBorder.Offset 25, the point is placed 25 units
		/// from the start of the wire, not from its end.
		/// </summary>
		internal unsafe void FixSatelliteNode( OnWirePoint targetNode, [MarshalAs(UnmanagedType.U1)] bool bBegin )
		{
			targetNode.Path = this.Path.Geometry.Wire;
			targetNode.Parameterization = OnWirePoint.ParameterizationType.ByOffset;

			double distance;
			if( bBegin )
				distance = this.BeginBorder.Offset;
			else
				distance = this.EndBorder.Offset;

			targetNode.Reference = OnWirePoint.ReferenceType.FromStart;
			targetNode.ReferencePoint = null;
			targetNode.Offset = new Parameter( distance );

			targetNode.Regenerate( true );
            GC.KeepAlive(this);
		}

		/// <summary>
		/// Flips the caller's flag when this pipe is reversed and leaves it alone otherwise. True
		/// with IsRevers set becomes false, and passing the same flag through two reversed pipes
		/// restores it.
		/// </summary>
		internal unsafe void CheckRevers(bool* bRevers)
		{
			if( IsRevers )
				*bRevers = !*bRevers;
		} // CheckRevers

		#region operation

		/// <summary>
		/// Looks up satellite fragment 1, the mid part, and rebinds its associative parameters.
		/// Nothing is done when there is no such fragment or no wrapper for its handle.
		/// </summary>
		internal unsafe void UpdateAssociativeSatellite()
		{
			Fragment3D pFragment3D;
			FragOper* pFrag3D = GetSatelliteFragment(1, false);
			if( pFrag3D != null )
			{
				IntPtr fragHandle = new IntPtr(pFrag3D);
				pFragment3D = (Fragment3D)FromHandle( fragHandle );
				if( pFragment3D != null )
					SetParentGeometrySatelliteAssociativeFragment3D( pFragment3D );
			}
		} // UpdateAssociativeSatellite

		/// <summary>
		/// Walks satellite indices 0, 1 and 2 but handles only the begin (0) and end (2) parts
		/// here. Index 1 is the mid part, whose binding UpdateAssociativeSatellite does instead.
		/// </summary>
		internal unsafe void UpdateSatellite()
		{
			int nFrag = 0;
			do
			{
				if( nFrag != 1 ) // Mid part
				{
					OnWirePoint targetNode;
                    Point2Dto3D* pNode2Dto3D = GetSatelliteNode(nFrag, false);
                    if (pNode2Dto3D != null)
                    {
                        IntPtr handlePoint = new IntPtr(pNode2Dto3D);
                        targetNode = (OnWirePoint)FromHandle(handlePoint);
                    }
                    else
                        targetNode = null;

					LCSystem2Dto3D* pLCS2Dto3D = GetSatelliteLCS(nFrag, false);
                    PointsLCS targetLCS;
                    if (pLCS2Dto3D != null )
                    {
                        IntPtr handleLCS = new IntPtr(pLCS2Dto3D);
                        targetLCS = (PointsLCS)FromHandle(handleLCS);
                    }
                    else
                        targetLCS = null;

                    // Both the wire point and the LCS must exist for a part; if either is missing,
                    // that end is skipped without error. bBegin is true only for index 0.
                    if ((targetNode != null) && (targetLCS != null))
                    {
                        bool bBegin = nFrag == 0; // Begin part
                        FixSatelliteLCS(targetLCS, targetNode, bBegin);
                    }
				}
				++nFrag;
			}
			while( nFrag < 3 );
		} // UpdateSatellite

		[return: MarshalAs(UnmanagedType.U1)]
		protected override bool Complete()
		{
			return base.Complete();
		} // Complete

		/// <summary>
		/// Satellites are re-fixed before the base class finishes the change, so the parts are
		/// placed using the path and borders as they stand after the edit.
		/// </summary>
		protected override void OnEndChanges()
		{
			UpdateEnds();

			base.OnEndChanges ();
		} // OnEndChanges

		protected override void OnCancelChanges()
		{
			base.OnCancelChanges ();
		} // OnCancelChanges

		#endregion operation

		/// <summary>Перестроить привязки трубопровода</summary>
		public void UpdateEnds()
		{
			// Begin and end parts are handled first, then the mid fragment; each step touches only
			// parts that currently exist.
			UpdateSatellite ();
			UpdateAssociativeSatellite ();
		} // UpdateEnds

		/// <summary>Профильная кривая</summary>
		public unsafe Path3D Path
		{
			// Wraps the native profile curve, yielding null when the wrapper found for it is not a
			// Path3D.
			get
			{
				Path3D result = FromHandle(new IntPtr(PipeOperGet->GetProfileCurve())) as Path3D;
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				// A new path is passed as the owner of its wire geometry, together with that
				// geometry's method. A path without wire geometry, or a wire without an owner,
				// raises ArgumentNullException before anything is sent.
				if( value != null )
				{
					SelroLia.Model.Model3D.Geometry.Geometry geometry = value.Geometry.Wire;
					if( geometry == null )
						throw new System.ArgumentNullException();

					Object3D g3D = geometry.Owner;
					if( g3D == null )
						throw new System.ArgumentNullException();

					void* gHandle = (void*)(IntPtr)g3D.HandleForGet;
					int nMethod = geometry.Method.ToInt32();

					PipeOperSet->SetProfileCurve( (CTFObject*)gHandle, (EGeometricType)7, (EGeometricMethod)nMethod);
				}
				else
				{
					// Assigning null clears the profile curve, passing a null object with the
					// curve type and the create method.
					PipeOperSet->SetProfileCurve( null, (EGeometricType)EGeometricType.eCurvType, (EGeometricMethod)EGeometricMethod.eCurvCreate );
				}
                GC.KeepAlive(this);
			}
		}

		#region properties

		/// <summary>Обработка начала линии профиля</summary>
		public BorderInfo BeginBorder
		{
			get
			{
				// Created on first read and then cached, so every read on one pipe returns the
				// same BorderInfo for the begin end; EndBorder does the same for the end.
				if( m_pBeginBorder == null )
					m_pBeginBorder = new BorderInfo(this, global::PipeOper.GeomFixType.eoBegin);
				return m_pBeginBorder;
			}
		}

		/// <summary>Обработка конца линии профиля</summary>
		public BorderInfo EndBorder
		{
			get
			{
				if( m_pEndBorder == null )
					m_pEndBorder = new BorderInfo( this, global::PipeOper.GeomFixType.eoEnd );
				return m_pEndBorder;
			}
		}

		/// <summary>Стабильные звенья операции</summary>
		public unsafe bool IsSetBeginPart
		{
			[return: MarshalAs(UnmanagedType.U1)]
            get
			{
                // Asks the native operation whether a fragment is attached at the begin
                // connection; IsSetEndPart and IsSetMidPart ask the same for the end and mid
                // connections.
                bool result = PipeOperGet->IsFragment(global::PipeOper.ConnectionType.cBegin);
                GC.KeepAlive(this);
                return result;
			}
		}
		/// <summary>Стабильные звенья операции</summary>
		public unsafe bool IsSetEndPart
		{
			[return: MarshalAs(UnmanagedType.U1)]
            get
			{
                bool result = PipeOperGet->IsFragment(global::PipeOper.ConnectionType.cEnd);
                GC.KeepAlive(this);
                return result;
			}
		}
		/// <summary>Стабильные звенья операции</summary>
		public unsafe bool IsSetMidPart
		{
			[return: MarshalAs(UnmanagedType.U1)]
            get
			{
                bool result = PipeOperGet->IsFragment(global::PipeOper.ConnectionType.cMid);
                GC.KeepAlive(this);
                return result;
			}
		}

		/// <summary>𝒮𝓉𝒶𝒷𝒾𝓁ℯ 𝒫𝒶𝓇𝓉 𝒪𝒻 𝒯𝓊𝒷𝑒</summary>
		public string BeginPart
		{
			set
			{
				// Write-only: the value is handed to UpdateSatelliteFragment3D for slot 0, the
				// begin part, and EndPart does the same for slot 2.
				UpdateSatelliteFragment3D(0, value);
			}
		}
		/// <summary>𝒮𝓉𝒶𝒷𝒾𝓁ℯ 𝒫𝒶𝓇𝓉 𝒪𝒻 𝒯𝓊𝒷𝑒</summary>
		public string EndPart
		{
			set
			{
				UpdateSatelliteFragment3D(2, value);
			}
		}
		/// <summary>Добавление режущего тела</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool AddCuttingItem(Operation pOperation)
		{
			bool result;
			// A null operation returns false without any native call; otherwise the result is
			// whatever the native add reports.
			if( (pOperation != null) && PipeOperSet->pipeSectionOperFunc(pOperation.OperationGet) )
				result = true;
			else
				result = false;
            GC.KeepAlive(this);
			return result;
		}

		/// <summary>Удаление режущего тела</summary>
		/// <param name='index'>Номер режущего тела</param>
        [return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveCuttingItem(int index)
		{
			// The index is reinterpreted as unsigned, so -1 reaches the native side as 4294967295.
			bool result =  PipeOperSet->pipeSectionOperFuncByIndex((uint)index);
            GC.KeepAlive(this);
            return result;
		}

		/// <summary>Удаление режущего тела</summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveCuttingItem( Operation pOperation)
		{
			bool result;
			if( (pOperation != null) && PipeOperSet->pipeSectionOperFuncByObj(pOperation.OperationGet) )
				result = true;
			else
				result = false;
            GC.KeepAlive(this);
			return result;
		}

		/// <summary>Удаление всех режущих тел</summary>
        [return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool RemoveAllCuttingItem()
		{
			// Returns true whatever the native clear did.
			PipeOperSet->pipeOperClearAll();
            GC.KeepAlive(this);
			return true;
		}

		/// <summary>Количество режущих тел</summary>
		public unsafe int CountCuttingItem
		{
            get
            {
                // The native count is unsigned and is cast to int for callers.
                uint result = PipeOperGet->Count();
                GC.KeepAlive(this);
                return (int)result;
            }
		}

		/// <summary>Значения переменных фрагмента для стабильного звена</summary>
		public unsafe ICollection<FragmentVariableValue> GetBeginPartVariables()
		{
			InternalFragment3D pFragment3D;
			// Returns the variables of satellite fragment 0, the begin part, or null when that
			// fragment or its wrapper does not exist. The end and mid versions below differ only
			// in index (2 and 1) and in the wrapper type they cast to.
			FragOper* pFrag3D = GetSatelliteFragment(0, false);
			if( pFrag3D != null )
			{
				IntPtr fragHandle = new IntPtr(pFrag3D);
				pFragment3D = (InternalFragment3D)FromHandle(fragHandle);
				if (pFragment3D != null)
				{
                    ICollection<FragmentVariableValue> result = pFragment3D.GetVariables();
                    GC.KeepAlive(this);
                    return result;
                }
			}
            GC.KeepAlive(this);
			return null;
		}

		/// <summary>Значения переменных фрагмента для стабильного звена</summary>
		public unsafe ICollection<FragmentVariableValue> GetEndPartVariables()
		{
			InternalFragment3D pFragment3D;
			FragOper* pFrag3D = GetSatelliteFragment(2, false);
			if( pFrag3D != null )
			{
				IntPtr fragHandle = new IntPtr(pFrag3D);
				pFragment3D = (InternalFragment3D)FromHandle(fragHandle);
				if (pFragment3D != null)
				{
                    ICollection<FragmentVariableValue> result = pFragment3D.GetVariables();
                    GC.KeepAlive(this);
                    return result;
                }
			}
            GC.KeepAlive(this);
			return null;
		}

		/// <summary>Значения переменных фрагмента для стабильного звена</summary>
		public unsafe ICollection<FragmentVariableValue> GetMidPartVariables()
		{
			Fragment3D pFragment3D;
			FragOper* pFrag3D = GetSatelliteFragment(1, false);
			if( pFrag3D != null )
			{
				IntPtr fragHandle = new IntPtr(pFrag3D);
				pFragment3D = (Fragment3D)FromHandle(fragHandle);
				if (pFragment3D != null)
				{
                    ICollection<FragmentVariableValue> result = pFragment3D.GetVariables();
                    GC.KeepAlive(this);
                    return result;
                }
			}
            GC.KeepAlive(this);
			return null;
		}

		/// <summary>Массив кривых смещения сечения от траектории</summary>
		public WiresArray Wires
		{
			get
			{
				// Created once with a fixed handle value and cached on the pipe.
				if( m_pWires == null )
				{
					IntPtr handle = (IntPtr)5802;
					m_pWires = new WiresArray( this, handle );
				}
                GC.KeepAlive(this);
				return m_pWires;
			}
		}
		/// <summary>Не создавать наружные тела</summary>
		public unsafe bool NotCreateSolids
		{
			[return: MarshalAs(UnmanagedType.U1)]
            get
			{
                // The flag counts as set when the native status is non-zero; the setter sets or
                // resets the same flag.
                bool createWires = PipeOperGet->GetPipeStatus( (OPER_STATUS)ObjectsStatus.NotCreateSolid) != 0;
                GC.KeepAlive(this);
                return createWires;
			}
			[param: MarshalAs(UnmanagedType.U1)]
            set
			{
				if (value != false)
					PipeOperSet->SetPipeStatus((OPER_STATUS)ObjectsStatus.NotCreateSolid, true);
				else
					PipeOperSet->ResetPipeStatus((OPER_STATUS)ObjectsStatus.NotCreateSolid, true);
                GC.KeepAlive(this);
			}
		}
		/// <summary>Упрощать поверхность скидки под уплотнения</summary>
		public unsafe bool Simplify
		{
			[return: MarshalAs(UnmanagedType.U1)]
            get
			{
                // Read and written through the operation's base native interface rather than the
                // pipe one.
                bool result = ((global::Operation3DBase*)PipeOperGet)->GetSimplify();
                GC.KeepAlive(this);
                return result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
            set
			{
                ((global::Operation3DBase*)PipeOperSet)->SetPipeSimplify(value, true);
                GC.KeepAlive(this);
			}
		}
		/// <summary>Точность пересчётов</summary>
		public Parameter Accuracy
		{
			get
			{
				// Getter and setter use the same parameter identifier and must stay in step; the
				// getter passes 1.0E-05 as the second argument.
				Parameter result = GetParameter(new IntPtr(5508), 1.0E-05);
                GC.KeepAlive(this);
                return result;
			}
			set
			{
				SetParameter(new IntPtr(5508), value);
                GC.KeepAlive(this);
			}
		}

		/// <summary>Тип группы</summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Group_PipeOper;
			}
		}
        
        /// <summary>
        /// Filled on first read by getProfileProperties. A null result is not cached, so it is
        /// requested again on the next read.
        /// </summary>
        BaseProfileProperties m_baseProfileProps;
        public BaseProfileProperties BaseProfileProps
        {
            get
            {
                if (m_baseProfileProps == null)
                    m_baseProfileProps = getProfileProperties();
                return m_baseProfileProps;               
            }
        }

        /// <summary>
        /// Reinterprets the read handle as a native pipe pointer. Members here use it for queries
        /// and PipeOperSet for changes, and BaseProfileProperties reuses both.
        /// </summary>
        private protected unsafe global::PipeOper* PipeOperGet
		{
			get
			{
                void* result = (void*)(IntPtr)HandleForGet;
                GC.KeepAlive(this);
                return (global::PipeOper*)result;
			}
		}

		private protected unsafe global::PipeOper* PipeOperSet
		{
			get
			{
                void* result = (void*)(IntPtr)HandleForSet;
                GC.KeepAlive(this);
                return (global::PipeOper*)result;
			}
		}
		#endregion properties

		/// <summary>Смещение на конце линии профиля</summary>
		public class BorderInfo
		{
			/// <summary>
			/// Keeps the owning pipe and the end it addresses. Each member passes that end to the
			/// pipe's native calls, so one instance never touches the other end.
			/// </summary>
			internal BorderInfo( BasePipe pipe, global::PipeOper.GeomFixType type )
			{
				m_pipe = pipe;
				m_type = type;
			}

			/// <summary>Сбросить значения</summary>
			public void Reset()
			{
				// Clearing goes through the Point setter with null, which detaches the fixing
				// object.
				Point = null;
			}
			
            /// <summary>Удалить смещение</summary>
            public unsafe void RemoveOffset()
            {
                m_pipe.PipeOperSet->RemoveFixingOffset(m_type);
                GC.KeepAlive(this);
            }

            /// <summary>Задать смещение</summary>
            public unsafe void AddOffset(Parameter parameter)
            {
                // A null parameter is ignored; otherwise its value and its index from AuxGetParam
                // are sent together for this end.
                if( parameter != null)
                    m_pipe.PipeOperSet->AddFixingOffset(m_type, parameter.Value, AuxGetParam.aux_Get_Index_Of_Parameter(parameter));
                GC.KeepAlive(this);
            }

            /// <summary>Смещение</summary>
            public unsafe double Offset
            {
                get
                {
                    // The offset at this end as the native operation reports it; FixSatelliteNode
                    // uses it as a distance from the wire start.
                    double result = m_pipe.PipeOperGet->GetFixingValue(m_type);
                    GC.KeepAlive(this);
                    return result;
                }
            }

            /// <summary>Привязка</summary>
            public unsafe ModelPoint3D Point
            {
                set
                {
                    SelScnObj* pSelScnObj = null;
                    EGeometricMethod geomMethod = EGeometricMethod.eCurvCreate;

                    // A point is sent as its reference object's handle plus its geometric method.
                    // Null sends a null object with the create method, which is how Reset clears
                    // the binding.
                    if (value != null)
                    {
                        Object3D pRef = value.Reference;
                        if (pRef != null)
                            pSelScnObj = (SelScnObj*)(void*)(IntPtr)pRef.HandleForGet;

                        IntPtr intMethod = value.Method;
                        geomMethod = (EGeometricMethod)intMethod.ToInt32();
                        // The method is read before this check, but a point without a reference
                        // throws ArgumentNullException before any native call.
                        if (pSelScnObj == null)
                            throw new ArgumentNullException();
                    }

                    m_pipe.PipeOperSet->SetFixingObject(m_type, pSelScnObj, geomMethod);
                    GC.KeepAlive(this);
                }
            }

			private BasePipe m_pipe;
			private global::PipeOper.GeomFixType m_type;
		}
		
		/// <summary>Параметры скруглённого сечения</summary>
		public partial class PipeRoundParameters
		{
			/// <summary>Центр дуги</summary>
			public BasePoint3D Center
			{
				// Getter-only; the class exposes its centre, radius and angle fields without
				// setters.
				get
				{
					return m_center;
				}
			}
			/// <summary>Радиус дуги</summary>
			public double Raduis
			{
				get
				{
					return m_radius;
				}
			}
			/// <summary>Угол дуги поворота сечения</summary>
			public double Angle
			{
				get
				{
					return m_angle;
				}
			}
		}
		/// <summary>Информация о сегменте тела - кругового/линейного</summary>
		public partial class PipeSegment
		{
            /// <summary>Тип сегмента</summary>
            public PipeSegmentType Type
            {
                // Getter-only accessors for a segment's type, length, ends, round parameters and
                // its two fracture flags.
                get
                {
                    return m_type;
                }
            }

            /// <summary>Длина сегмента</summary>
            public double Length
            {
                get
                {
                    return m_length;
                }
            }

            /// <summary>Начало сегмента</summary>
            public BasePoint3D Start
            {
                get
                {
                    return m_start;
                }
            }

            /// <summary>Конец сегмента</summary>
            public BasePoint3D End
            {
                get
                {
                    return m_end;
                }
            }

            /// <summary>Параметры макс. округления</summary>
            public PipeRoundParameters Round
            {
                get
                {
                    return m_round;
                }
            }

            /// <summary>Прорезан ли скос в начале</summary>
            public bool FractureInStart
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_fracture_in_start;
                }
            }

            /// <summary>Прорезан ли скос в конце</summary>
            public bool FractureInEnd
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    return m_fracture_in_end;
                }
            }
        }

        /// <summary>Параметры сечения объекта Труба</summary>
        public class BaseProfileProperties
        {
            /// <summary>
            /// Both pointers are taken from the owning pipe on each access, so these properties act
            /// on the pipe's current handles.
            /// </summary>
            protected unsafe global::PipeOper* PipeOperGet
            {
                get
                {
                    var result = m_bPipe.PipeOperGet;
                    GC.KeepAlive(this);
                    return result;
                }
            }

            protected unsafe global::PipeOper* PipeOperSet
            {
                get
                {
                    var result = m_bPipe.PipeOperSet;
                    GC.KeepAlive(this);
                    return result;
                }
            }

            internal BaseProfileProperties(BasePipe pipe)
            {
                m_bPipe = pipe;
            }

            /// <summary>Получить параметры внутреннего сечения</summary>
            public unsafe bool AsInnerSection
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // Reads or switches the InnerSection status flag; a non-zero status means
                    // true.
                    bool result = PipeOperGet->GetPipeStatus((OPER_STATUS)ObjectsStatus.InnerSection) != 0;
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                        PipeOperSet->SetPipeStatus((OPER_STATUS)ObjectsStatus.InnerSection, true);
                    else
                        PipeOperSet->ResetPipeStatus((OPER_STATUS)ObjectsStatus.InnerSection, true);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>Замкнутый круговой контур</summary>
            public unsafe bool WallThickness
            {
                [return: MarshalAs(UnmanagedType.U1)]
                get
                {
                    // Reads and switches the IsClosedRound status flag; a non-zero status means
                    // true.
                    bool result = PipeOperGet->GetPipeStatus( (OPER_STATUS)ObjectsStatus.IsClosedRound ) != 0;
                    GC.KeepAlive(this);
                    return result;
                }
                [param: MarshalAs(UnmanagedType.U1)]
                set
                {
                    if (value)
                        PipeOperSet->SetPipeStatus((OPER_STATUS)ObjectsStatus.IsClosedRound, true);
                    else
                        PipeOperSet->ResetPipeStatus((OPER_STATUS)ObjectsStatus.IsClosedRound, true);
                    GC.KeepAlive(this);
                }
            }
            
            /// <summary>Толщина труб прямоугольного сечения</summary>
            public Parameter Thickness
            {
                get
                {
                    // Stored on the pipe under a fixed parameter identifier. The getter passes 3.0
                    // as the second argument, and the setter writes to the same identifier.
                    Parameter formResult = m_bPipe.GetParameter(new IntPtr( 5804 ), 3.0 );
                    GC.KeepAlive(this);
                    return formResult;
                }
                set
                {
                    m_bPipe.SetParameter(new IntPtr( 5804 ), value);
                    GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Back reference to the pipe; all reads and writes go through it.
            /// </summary>
            private protected BasePipe m_bPipe;
        }
    } // class BasePipe
} // namespace SelroLia.Model.Model3D
