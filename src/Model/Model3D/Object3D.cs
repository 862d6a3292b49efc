using System;
using RTF = tf3d.metalware;
using Geom = SelroLia.Model.Model3D.Geometry;

using SelroLia.Model.Instant3D;
using SelroLia.Model.Model3D.Geometry;
using SelroLia.VariablesPanel;
using SelroLia.Variables;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Базовый класс для 3D объектов - Форм, Вфев, Деталей, Сборок.
	/// Основные функции общие для них - обработка Топологии и редактирование дерева моделей.
    /// </summary>
    public partial class Object3D : ModelObject, IModelObjectWithLayer
    {
		#region COM+ Marshaling interface

		#region CancelRollback

		/// <summary>
		/// В 3D-объекте, созданном при помощи операции Экспанс, отменяет
		/// откат произошедший в базовом файле после создания ссылки, сохраняя
		/// тем самым результат полного перестроения базового файла.
		/// Можно использовать, если были добавлены новые объекты в заготовку,
		/// и было выполнено полное перестроение базового файла.
		/// </summary>			
		public unsafe bool CancelRollback()
		{
			// The native result is not checked; this method returns true whenever the call
			// returns.
			Module1.CancelRollBackForEdit( (SelScnObj*)HandleForGet.ToPointer(), false );

			GC.KeepAlive(this);
			
			return true;
		}

		#endregion

		#region Параметры

		/// <summary>
		/// The given property is obsolete.
        /// Use Transformations.
		/// </summary>
		[Obsolete("The property is obsolete. Use Transformations instead.")]
		public TransformationContainer ConstTransformations
		{
			get
			{
				// Builds a new container on every read, passing false where Transformations passes
				// true.
				return new TransformationContainer(this, false);
			}
        }

		/// <summary>
		/// The given property is obsolete and will throw an exception at runtime. Use Transformations.
		/// </summary>
		[Obsolete("The property is obsolete. Will throw exception in runtime. Use Transformations instead.")]
		public TransformationContainer VolatileTransformations
		{
			get
			{
				// Always throws, whatever the state of the object.
				throw new AccessViolationException("Property VolatileTransformation is obsolete. Use Transformations property instead");
			}
        }

		/// <summary>
		/// Удобный доступ к трансформации объекта.		
		/// </summary>
		public TransformationGroupContainer Transformations
		{
			get
			{
				return new TransformationGroupContainer(this, true);
			}
        }

		#endregion

		#region Reference

		/// <summary>
		/// Задание ссылки с нулевыми индексами
		/// </summary>
		/// <param name="id">Идентификатор параметра, определяющего ссылку</param>
		/// <param name="reference">Ссылка</param>
		public override void SetReference( int id, ModelObject.Reference reference )
		{
			// Both indices default to 0, as they do in GetReference.
			SetReference( id, reference, new ArrayIndices( 0, 0 ) );
		}

		/// <summary>
		/// Получить ссылку с нулевыми индексами
		/// </summary>
		/// <param name="id">Идентификатор параметра, определяющего ссылку</param>
		/// <returns>Объект ссылки</returns>
		public override ModelObject GetReference( int id )
		{
			return GetReference( id, new ArrayIndices( 0, 0 ) );
		}

		/// <summary>
		/// Копирование 3D-объекта не поддерживается.
		/// </summary>
		public override object Clone()
		{
			throw new InvalidOperationException( "Operation not supported" );
		}

		#endregion

		#region GeomReference

		/// <summary>
		/// Задание геометрической ссылки
		/// </summary>
		/// <param name="id">Идентификатор параметра, определяющего геометрическую ссылку</param>
		/// <param name="reference">Геометрическая ссылка</param>
		/// <param name="indices">Массив индексов параметра, определяющего геометрическую ссылку</param>
		public virtual void SetGeomReference ( int id, GeomReference reference, ArrayIndices indices )
		{
			// The id is shifted by 1000000 before it reaches the parent slot, so id 7 becomes
			// handle 1000007. GetGeomReference applies the same shift, so the two must change
			// together.
			if ( reference != null )
			{
				// A topology reference is stored as a parent object through its Reference; any
				// other geometry goes through the geometry slot. In both cases the states value is
				// passed as the flags.
				if ( reference.IsTopol )
					SetParent ( new IntPtr ( id + 1000000 ), reference.Geometry.Reference, ( int ) indices.Index1, ( int ) indices.Index2, new IntPtr ( ( int ) reference.States ) );
				else
					SetParentGeometry ( new IntPtr ( id + 1000000 ), reference.Geometry, ( int ) indices.Index1, ( int ) indices.Index2, new IntPtr ( ( int ) reference.States ));				
			}
			else
			{
				// A null reference stores null at the given indices.
				SetParentGeometryAtIndices ( new IntPtr ( id + 1000000 ), null, (int) indices.Index1, (int) indices.Index2 );
			}

			GC.KeepAlive(this);
		}

		/// <summary>
		/// Задание геометрической ссылки
		/// </summary>
		/// <param name="id">Идентификатор параметра, определяющего геометрическую ссылку</param>
		/// <param name="reference">Геометрическая ссылка</param>
		public virtual void SetGeomReference ( int id, GeomReference reference )
		{
			SetGeomReference ( id, reference, new ArrayIndices ( 0, 0 ) );
		}

		/// <summary>
		/// Получить геометрическую ссылку
		/// </summary>
		/// <param name="id">Идентификатор параметра, определяющего геометрическую ссылку</param>
		/// <param name="indices">Массив индексов параметра, определяющего геометрическую ссылку</param>
		/// <returns>Геометрическая ссылка</returns>						
		public virtual Geom.Geometry GetGeomReference ( int id, ArrayIndices indices )
		{
			// The geometry slot is tried first. Only when it returns null is the same shifted id
			// read as topology, and null comes back when neither holds anything.
			Geom.Geometry pGeom = GetParentGeometry ( new IntPtr(id + 1000000), (int) indices.Index1, (int) indices.Index2 );
			
			if ( pGeom != null )
			{
				GC.KeepAlive(this);
				
				return pGeom;
			}

            ModelTopol topol = GetParentTopolAtIndices( new IntPtr(id + 1000000), (int) indices.Index1, (int) indices.Index2 );

			GC.KeepAlive(this);
			
			return topol;
		}

		/// <summary>
		/// Получить геометрическую ссылку
		/// </summary>
		/// <param name="id">Идентификатор параметра, определяющего геометрическую ссылку</param>
		/// <returns>Геометрическая ссылка</returns>			
		public virtual Geom.Geometry GetGeomReference ( int id )
		{
			return GetGeomReference ( id, new ArrayIndices ( 0, 0 ) );
		}

		#endregion

		#region Экспанс

		/// <summary>
		/// Создание ссылки на оригинальный объект, расположенный в другом документе. 
		/// </summary>
		/// <param name="targetDocument">Документ, в котором будет создана ссылка</param>
		/// <returns>Ссылка объекта</returns>
		public Object3D CreateReference(Document targetDocument)
		{
			// Same as calling CreateReference(CreateReferenceOptions) with only TargetDocument
			// set. A null document gives the native call a null document pointer.
			CreateReferenceOptions options = new CreateReferenceOptions();
			options.TargetDocument = targetDocument;
			
			GC.KeepAlive(this);

			return CreateReference( options );
		}



		/// <summary>
		/// Создание ссылки на оригинальный объект, расположенный на другом уровне. 	
		/// </summary>
		/// <returns>Ссылка объекта</returns>
		public Object3D CreateReference()
		{
			// No target document is set, so the native call receives a null document pointer.
			return CreateReference( new CreateReferenceOptions() );
		}

		/// <summary>
		/// Обновление ссылки с учетом возможных изменений исходного объекта.
		/// </summary>
		/// <param name="referenceObject">Объект являющийся ссылкой</param>
		/// <returns>True при успешном обновлении ссылки, иначе - False.</returns>
		public unsafe bool UpdateReference(Object3D referenceObject)
		{
			// referenceObject is dereferenced here and must not be null.
			bool res = Module1.UpdateScnObjReference( (SelScnObj*)HandleForGet.ToPointer(), (SelScnObj*)referenceObject.HandleForGet.ToPointer() );

			GC.KeepAlive(this);

			return res;
		}

		#endregion
		#endregion

		internal Object3D(IntPtr Handle, bool fAddToContainer) : base(Handle, fAddToContainer) {}

		internal Object3D(Document document, ObjectType type) : base(document, type) {}

		internal IntPtr Native => HandleForGet;

		/// <summary>
		/// Throws ObjectDisposedException when the chosen handle is zero and has no other effect.
		/// forSet chooses between the set-side and get-side handles.
		/// </summary>
		internal void AcquireCam(bool forSet)
		{
			IntPtr handle = forSet ? HandleForSet : HandleForGet;
			if (handle == IntPtr.Zero)
				throw new ObjectDisposedException("Object3D");
		}

        #region Internal methods

		#region Параметры

        /// <summary>
        /// Получить параметр с нулевым индексом (internal)
        /// </summary>
        internal new Parameter GetParameter(IntPtr Handle, double Default)
		{
			// The parameter helpers below fill in omitted indices with 0, so GetParameter(h, d)
			// ends up as GetParameter(h, d, 0, 0).
			return GetParameterAtIndex(Handle, Default, 0);
		}

        /// <summary>
        /// Получить параметр (internal)
        /// </summary>
        internal Parameter GetParameterAtIndex(IntPtr Handle, double Default, int Index)
		{
			return GetParameter(Handle, Default, Index, 0);
		}

        /// <summary>
        /// Установить параметр с нулевым индексом (internal)
        /// </summary>
        internal new void SetParameter(IntPtr Handle, Parameter Param)
		{
			SetParameterAtIndex(Handle, Param, 0);
		}

        /// <summary>
        /// Установить параметр (internal)
        /// </summary>
		internal void SetParameterAtIndex(IntPtr Handle, Parameter Param, int Index)
		{
			SetParameter(Handle, Param, Index, 0);
		}

        /// <summary>
        /// Получить индекс и величину параметра из 3D-объекта (internal)
        /// </summary>
        internal unsafe void GetFunctionIndexAndValueFromParameter(Parameter param, int* index, double* val)
		{
            // An index of -1 marks a parameter with no variable. val is written from param.Value
            // in both cases.
            if (param.Variable == null)
                *index = -1;

			else
                *index = (int)Module1.g3_Variable_GetVarIndexFormula( (FORMULA*)((ModelObject)param.Variable).HandleForGet.ToPointer() );


			*val = param.Value;

			GC.KeepAlive(this);
		}

        /// <summary>
        /// Получить индекс и величину параметра из 3D-объекта (internal)
        /// </summary>
        internal unsafe void GetFunctionIndexAndValueFromParameterLegacy(Parameter param, short* index, double* val)
        {
            // The index is narrowed to short. In an unchecked context a formula index of 40000
            // would arrive as -25536.
            if (param.Variable == null)
                *index = -1;
            
            else
                *index = (short)Module1.g3_Variable_GetVarIndexFormula( (FORMULA*)((ModelObject)param.Variable).HandleForGet.ToPointer() );


            *val = param.Value;

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Получить параметр по индексу и величине из 3D-объекта (internal)
        /// </summary>
        internal Parameter GetParameterFromFunctionIndex(short index, double val)
        {
            Parameter result = AuxGetParam.aux_Get_Parameter(HandleForGet, val, index);
            GC.KeepAlive(this);
            return result;
        }
                
		#endregion

		#region GeomReference

        /// <summary>
        /// Задание плоской геометрической ссылки на выбираемый геометрический объект (internal)
        /// </summary>
        internal void SetParentGeometry(IntPtr Handle, Geom.Geometry Geom, IntPtr Flags)
		{
			// The geometry setters in this region pass 0 for any omitted flags or indices.
			SetParentGeometryAtIndexWithFlags(Handle, Geom, 0, Flags);
		}

        /// <summary>
        /// Задание плоской геометрической ссылки на выбираемый геометрический объект (internal)
        /// </summary>
		internal void SetParentGeometry(IntPtr Handle, Geom.Geometry Geom)
		{
			SetParentGeometry(Handle, Geom, new IntPtr(0));
			
			GC.KeepAlive(this);
		}

        /// <summary>
        /// Задание плоской геометрической ссылки на выбираемый геометрический объект (internal)
        /// </summary>
        internal void SetParentGeometryAtIndexWithFlags(IntPtr Handle, Geom.Geometry Geom, int Index, IntPtr Flags)
		{
			SetParentGeometry(Handle, Geom, Index, 0, Flags);
		}

        /// <summary>
        /// Задание плоской геометрической ссылки на выбираемый геометрический объект (internal)
        /// </summary>
		internal void SetParentGeometryAtIndex(IntPtr Handle, Geom.Geometry Geom, int Index)
		{
            SetParentGeometryAtIndexWithFlags(Handle, Geom, Index, new IntPtr(0));
			
			GC.KeepAlive(this);
		}

        /// <summary>
        /// Задание плоской геометрической ссылки на выбираемый геометрический объект (internal)
        /// </summary>
		internal void SetParentGeometryAtIndices(IntPtr Handle, Geom.Geometry Geom, int Index_1, int Index_2)
		{
			SetParentGeometry(Handle, Geom, Index_1, Index_2, new IntPtr(0));
			
			GC.KeepAlive(this);
		}

        /// <summary>
        /// Получить геометрическую ссылку (internal)
        /// </summary>
        internal Geom.Geometry GetParentGeometry( IntPtr Handle )
		{
            return GetParentGeometryAtIndex( Handle, 0 );
		}

        /// <summary>
        /// Получить геометрическую ссылку (internal)
        /// </summary>
        internal  Geom.Geometry GetParentGeometryAtIndex( IntPtr Handle, int Index )
		{
			return GetParentGeometry(Handle, Index, 0);
		}
		
		/// <summary>
		/// Получить объект топологии.
		/// </summary>
		/// <param name="Handle"></param>
        /// <returns>Модель топологии объекта</returns>
        internal ModelTopol GetParentTopol(IntPtr Handle)
		{
			return GetParentTopolAtIndex(Handle, 0);
		}
		
		/// <summary>
		/// Получить объект топологии.
		/// </summary>
        /// <param name="Handle"></param>
        /// <param name="Index"></param>
        /// <returns>Modeltopol</returns>
        internal ModelTopol GetParentTopolAtIndex(IntPtr Handle, int Index)
		{
			return GetParentTopolAtIndices(Handle, Index, 0);
		}

		/// <summary>
        /// Получить объект топологии.
		/// </summary>
		/// <param name="Handle"></param>
		/// <param name="Index_1"></param>
		/// <param name="Index_2"></param>
        /// <returns>Modeltopol</returns>
        internal ModelTopol GetParentTopolAtIndices(IntPtr Handle, int Index_1, int Index_2)
		{
			// Returns null when no parent is stored or when the parent is not a TopolReference.
			// Only a TopolReference gives back the topology it wraps.
			object io = GetParent(Handle, Index_1, Index_2);
			
			if ( io == null )
				return null;

			TopolReference tr = io as TopolReference;
			
			if ( null == tr )
				return null;
			
			ModelTopol reference = tr.Topol;

			GC.KeepAlive(this);

            return reference;
		}

        /// <summary>
        /// Очистить параметр геометрической ссылки (internal)
        /// </summary>
        internal void ClearParentGeometry(IntPtr Handle)
		{
			ClearParentGeometryAtIndex(Handle, 0);
		}

        /// <summary>
        /// Очистить параметр геометрической ссылки (internal)
        /// </summary>
        internal void ClearParentGeometryAtIndex(IntPtr Handle, int Index)
		{
            ClearParentGeometry(Handle, Index, 0);
		}

        /// <summary>
        /// The parent setters follow the geometry setters: omitted indices and flags become 0.
        /// </summary>
        internal void SetParent(IntPtr Handle, ModelObject Parent, IntPtr Flags)
		{
			SetParentAtIndexWithFlags(Handle, Parent, 0, Flags);
		}

		internal void SetParent(IntPtr Handle, ModelObject Parent)
		{
			SetParent(Handle, Parent, new IntPtr(0));
			
			GC.KeepAlive(this);
		}

        internal void SetParentAtIndexWithFlags(IntPtr Handle, ModelObject Parent, int Index, IntPtr Flags)
		{
			SetParent(Handle, Parent, Index, 0, Flags);
		}

		internal void SetParentAtIndex(IntPtr Handle, ModelObject Parent, int Index)
		{
            SetParentAtIndexWithFlags(Handle, Parent, Index, new IntPtr(0));
			
			GC.KeepAlive(this);
		}

        internal void SetParentAtIndices(IntPtr Handle, ModelObject Parent, int Index_1, int Index_2)
		{
			SetParent(Handle, Parent, Index_1, Index_2, new IntPtr(0));
			
			GC.KeepAlive(this);
		}

        internal ModelObject GetParent(IntPtr Handle)
		{
			return GetParentAtIndex(Handle, 0);
		}

        internal  ModelObject GetParentAtIndex(IntPtr Handle, int Index)
		{
			return GetParent(Handle, Index, 0);
		}

        internal void ClearParent(IntPtr Handle)
		{
			ClearParentAtIndex(Handle, 0);
		}

        internal void ClearParentAtIndex(IntPtr Handle, int Index)
		{
			ClearParent(Handle, Index, 0);
		}
                
		#endregion

        #endregion

        /// <summary>
        /// Показывает, находится ли объект в сцене
        /// </summary>
        public unsafe bool InScene
        {
			get
			{
				bool result = Module1.IsInScene((SelScnObj*)HandleForGet.ToPointer()) == true;
				
				GC.KeepAlive(this);
				
				return result;
			}
        }
      
        #region GeomReference class

		/// <summary>
		/// Ссылка на геометрический объект
		/// </summary>
		public partial class GeomReference : SelroLia.Model.ModelObject.Reference
		{
			#region Конструкторы / деструктор
			/// <summary>
			/// Конструктор ссылки на объект топологии
			/// </summary>
			/// <param name="topol">Объект топологии, на который создаётся ссылка</param>
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>
			public GeomReference( ModelTopol topol, uint states ) : base( states )
			{
                // IsTopol is true only for the two topology constructors. SetGeomReference uses it
                // to choose between SetParent and SetParentGeometry.
                m_pGeometry = topol;
				m_bIsTopol = true;
			}
			
			/// <summary>
			/// Конструктор ссылки на объект топологии
			/// </summary>
			/// <param name="topol">Объект топологии, на который создаётся ссылка</param>
			public GeomReference( ModelTopol topol ) : base( 1 )
			{
				// The one-argument constructors pass 1 as states. The implicit conversions below
				// use them, so a converted reference always carries states 1.
				m_pGeometry = topol;
				m_bIsTopol = true;
			}

			/// <summary>
			/// Конструктор ссылки на тела
			/// </summary>
			/// <param name="bodies">Тела, на которые создаётся ссылка</param>
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>
			public GeomReference( ModelBodies bodies, uint states ) : base( states )
			{
				m_pGeometry = bodies;
				m_bIsTopol = false;
			}
			
			/// <summary>
			/// Конструктор ссылки на тела
			/// </summary>
			/// <param name="bodies">Тела, на которые создаётся ссылка</param>
			public GeomReference( ModelBodies bodies ) : base( 1 )
			{
				m_pGeometry = bodies;
				m_bIsTopol = false;
			}

			/// <summary>
			/// Конструктор ссылки на описанный параллелепипед
			/// </summary>
			/// <param name="box">Описанный параллелепипед, на который создаётся ссылка</param>
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>			
			public GeomReference( ModelBox box, uint states ) : base( states )
			{
				m_pGeometry = box;
				m_bIsTopol = false;
			}

			/// <summary>
			/// Конструктор ссылки на описанный параллелепипед
			/// </summary>
			/// <param name="box">Описанный параллелепипед, на который создаётся ссылка</param>			
			public GeomReference( ModelBox box ) : base( 1 )
			{
				m_pGeometry = box;
				m_bIsTopol = false;
			}
			
			/// <summary>
			/// Конструктор ссылки на кривую
			/// </summary>
			/// <param name="curve">Кривая, на которую создаётся ссылка</param>
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>						
			public GeomReference( ModelCurve curve, uint states ) : base( states )
			{
				m_pGeometry = curve;
				m_bIsTopol = false;
			}
			
			/// <summary>
			/// Конструктор ссылки на кривую
			/// </summary>
			/// <param name="curve">Кривая, на которую создаётся ссылка</param>			
			public GeomReference( ModelCurve curve ) : base( 1 )
			{
				m_pGeometry = curve;
				m_bIsTopol = false;
			}
			
			/// <summary>
			/// Конструктор ссылки на поверхность
			/// </summary>
			/// <param name="surface">Поверхность, на которую создаётся ссылка</param>
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>									
			public GeomReference( ModelSurface surface, uint states ): base( states )
			{
				m_pGeometry = surface;
				m_bIsTopol = false;				
			}
			
			/// <summary>
			/// Конструктор ссылки на поверхность
			/// </summary>
			/// <param name="surface">Поверхность, на которую создаётся ссылка</param>			
			public GeomReference( ModelSurface surface ): base( 1 )
			{
				m_pGeometry = surface;
				m_bIsTopol = false;				
			}
			
			/// <summary>
			/// Конструктор ссылки на плоскость
			/// </summary>
			/// <param name="plane">Плоскость, на которую создаётся ссылка</param>
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>												
			public GeomReference( ModelPlane plane, uint states ) : base( states )
			{
				m_pGeometry = plane;
				m_bIsTopol = false;				
			}
			
			/// <summary>
			/// Конструктор ссылки на плоскость
			/// </summary>
			/// <param name="plane">Плоскость, на которую создаётся ссылка</param>			
			public GeomReference( ModelPlane plane ) : base( 1 )
			{
				m_pGeometry = plane;
				m_bIsTopol = false;				
			}
			
			/// <summary>
			/// Конструктор ссылки на ось
			/// </summary>
			/// <param name="axis">Ось, на которую создаётся ссылка</param>
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>
			public GeomReference( ModelAxis axis, uint states ) : base( states )
			{
				m_pGeometry = axis;
				m_bIsTopol = false;				
			}
			
			/// <summary>
			/// Конструктор ссылки на ось
			/// </summary>
			/// <param name="axis">Ось, на которую создаётся ссылка</param>			
			public GeomReference( ModelAxis axis ) : base( 1 )
			{
				m_pGeometry = axis;
				m_bIsTopol = false;				
			}
			
			/// <summary>
			/// Конструктор ссылки на направление
			/// </summary>
			/// <param name="direction">Направление, на которое создаётся ссылка</param>
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>												
			public GeomReference( ModelDirection direction, uint states ) : base( states )
			{
				m_pGeometry = direction;
				m_bIsTopol = false;				
			}

			/// <summary>
			/// Конструктор ссылки на направление
			/// </summary>
			/// <param name="direction">Направление, на которое создаётся ссылка</param>			
			public GeomReference( ModelDirection direction ) : base( 1 )
			{
				m_pGeometry = direction;
				m_bIsTopol = false;				
			}
			
			/// <summary>
			/// Конструктор ссылки на точку
			/// </summary>
			/// <param name="point">Точка, на которую создаётся ссылка</param>			
			/// <param name="states">Состояния ссылки, указывается как параметр типа uint. Можно указывать сразу несколько, объединяя через оператор |.</param>									
			public GeomReference( ModelPoint3D point, uint states ) : base( states )
			{
				m_pGeometry = point;
				m_bIsTopol = false;				
			}
			
			/// <summary>
			/// Конструктор ссылки на точку
			/// </summary>
			/// <param name="point">Точка, на которую создаётся ссылка</param>
			public GeomReference( ModelPoint3D point ) : base( 1 )
			{
				m_pGeometry = point;
				m_bIsTopol = false;				
			}

			#endregion

			#region Свойства
			/// <summary>
			/// Объект ссылки
			/// </summary>
			public Geom.Geometry Geometry
			{
				get
				{
                    return m_pGeometry;
				}
			}

			/// <summary>
            /// Указывает на то, что ссылка выполнена на объект топологии.
			/// </summary>
			public bool IsTopol
			{
				get
				{
					return m_bIsTopol;
				}
			}
			#endregion
			
			#region Преобразования
			/// <summary>
			/// Преобразование из Topol в GeomReference
			/// </summary>
			/// <param name="topol">Топология</param>
			/// <returns>Ссылка на объект топологии</returns>
			public static implicit operator GeomReference( ModelTopol topol )
			{
				// Because of these conversions, passing a ModelTopol, ModelPlane or similar object
				// to SetGeomReference builds a reference with states 1 without any explicit call.
				return new GeomReference( topol );
			}
			
			/// <summary>
			/// Преобразование из Body в GeomReference
			/// </summary>
			/// <param name="bodies">Тела</param>
			/// <returns>Ссылка на тела</returns>
			public static implicit operator GeomReference( ModelBodies bodies )
			{
				return new GeomReference( bodies );
			}
			
			/// <summary>
			/// Преобразование из BoundingBox в GeomReference
			/// </summary>
			/// <param name="box">Ограничивающий прямоугольник</param>
			/// <returns>Ссылка на описанный параллелепипед</returns>
			public static implicit operator GeomReference( ModelBox box )
			{
				return new GeomReference( box );
			}

			/// <summary>
			/// Преобразование из ICurve3D в GeomReference
			/// </summary>
			/// <param name="curve">Кривая</param>
			/// <returns>Ссылка на модель кривой</returns>
			public static implicit operator GeomReference( ModelCurve curve )
			{
				return new GeomReference( curve );
			}

			/// <summary>
			/// Преобразование из Surface в GeomReference
			/// </summary>
			/// <param name="surface">Поверхность</param>
			/// <returns>Ссылка на поверхность</returns>
			public static implicit operator GeomReference( ModelSurface surface)
			{
				return new GeomReference( surface );
			}

			/// <summary>
			/// Преобразование из Plane в GeomReference
			/// </summary>
			/// <param name="plane">Плоскость</param>
			/// <returns>Ссылка на плоскость</returns>
			public static implicit operator GeomReference( ModelPlane plane )
			{
				return new GeomReference( plane );
			}
			
			/// <summary>
			/// Преобразование из Axis в GeomReference
			/// </summary>
			/// <param name="axis">Ось</param>
			/// <returns>Ссылка на ось</returns>
			public static implicit operator GeomReference( ModelAxis axis )
			{
				return new GeomReference( axis );
			}

			/// <summary>
			/// Преобразование из Direction в GeomReference
			/// </summary>
			/// <param name="direction">Направление</param>
			/// <returns>Ссылка на направление</returns>
			public static implicit operator GeomReference( ModelDirection direction)
			{
				return new GeomReference( direction );
			}

			/// <summary>
			/// Преобразование из Point в GeomReference
			/// </summary>
			/// <param name="point">Точка</param>
			/// <returns>Ссылка на точку</returns>
			public static implicit operator GeomReference( ModelPoint3D point)
			{
				return new GeomReference( point );
			}
			#endregion
		}
        
		#endregion

		public enum Status
		{
			Opposite
		}
    }
}
