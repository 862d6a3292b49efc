using System;

using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта .
    /// </summary>
    public class ResultVisualRenderParameters : ResultVisualParameters
    {
        /// <summary>
        /// Тип визуализации распределения результатов МКЭ на топологии.
        /// </summary>
        public new Enum EpureMode
        {
            get
            {
                return base.EpureMode;
            }
            // Public setter over the base's internal one. All render parameter types share this
            // storage.
            set
            {
                base.EpureMode = value;
            }
        }

        /// <summary>
        ///  Тип визуализации рёбер геометрии.
        /// </summary>
        public new Enum VisualEdgeMode
        {
            get
            {
                return base.VisualEdgeMode;
            }
            // Any enum value is stored as given, not only EVisualEdgeMode.
            set
            {
                base.VisualEdgeMode = value;
            }
        }

        /// <summary>
        /// Коэффициент прозрачности распределения результата.
        ///  В случае значения поля <c>EpureMode</c>: <c>EEpureMode.CellColor</c>
        /// Через данный параметр задаётся коэффициент прозрачности сеточных ячеек исследуемого результата.
        /// Значениями коэффициента прозрачности могут быть вещественные значения в диапазоне от <c>0</c> (полностью прозрачно) до <c>1</c> (полностью непрозрачно).
        /// Если в поле <c>EpureTransparency</c> устанавливается значение <c>-1</c>, то для отображения узлов и ячеек подвергнутых исследованию значений используются установки сцены.
        /// </summary>
        public new double EpureTransparency
        {
            get
            {
                return base.EpureTransparency;
            }
            // Stored as given; values outside -1 and the range 0 to 1 are not rejected here.
            set
            {
                base.EpureTransparency = value;
            }
        }
    }

    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта в виде изолиний.
    /// </summary>
    public class ResultVisualIsolineRenderParameters : ResultVisualRenderParameters
    {
        /// <summary>
        /// Тип визуализации распределения результатов МКЭ на топологии.
        /// </summary>
        public new Enum EpureMode
        {
            get
            {
                return base.EpureMode;
            }
            // Assignments are discarded, so the stored mode cannot change through this type. A
            // reference typed as ResultVisualRenderParameters still reaches the public setter
            // there.
            internal set
            {
                
            }
        }
        
        /// <summary>
        ///  Количество цветов в изолиниях/изоповерхностях.
        /// </summary>
        public new int IsocolorCount
        {
            get
            {
                return base.IsocolorCount;
            }
            // The value is stored unchecked. The base default of -1 remains until a value is set.
            set
            {
                base.IsocolorCount = value;
            }
        }

        /// <summary>
        /// Создать список изоуровней.
        /// </summary>
        public void CreateIsoValues()
        {
            // Replaces any existing list with an empty one. Values added before are dropped, and
            // references obtained earlier still point at the old list.
            base.IsoValues = new System.Collections.Generic.List<double>();
        }

        /// <summary>
        /// Значения изоуровней. 
        /// В случае, если полем <see cref="EpureMode"/> установлено значение <see cref="EEpureMode.Isolines"/> (для визуализации изолиний)
        /// или <see cref="EEpureMode.Isosurfaces"/> (для визуализации изоповерхностей) параметр <c>IsoValues</c> представляет собой
        /// список искомых значений изоуровней. Для визуализации изолиний первый и последний элементы списка <c>IsoValues</c>
        /// отвечают за изолинии, соответствующие нижней и верхней границам интересующего диапазона результата.
        /// Для изоповерхностей первый и последний элементы списка <c>IsoValue</c> отвечают за изоповерхности, соответствующие
        /// нижней и верхней границам интересующего диапазона результата. Если параметр <c>IsoValues</c> смоделирован
        /// пустым списком, то изолинии (изоповерхности) равномерно распределяются внутри диапазона исследуемого результата
        /// на основе количества цветов в изолиниях/изоповерхностях.
        /// </summary>
        public System.Collections.Generic.List<Double> IsoValues
        {
            // Null until CreateIsoValues is called. Callers add levels to the returned list in
            // place.
            get
            {
                return base.IsoValues;
            }
        }
        /// <summary>
        /// Признак того, что для изоповерхности поля внутри реберного объёма будут заполнены.
        /// </summary>
        public new bool IsoVolumeMode
        {
            get
            {
                return base.IsoVolumeMode;
            }
            // Only this class exposes a public setter for IsoVolumeMode.
            set
            {
                base.IsoVolumeMode = value;
            }
        }
    }

    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта в виде ненагруженных изоповерхностей.
    /// </summary>
    public class ResultVisualIsosurfaceRenderParameters : ResultVisualRenderParameters
    {
        /// <summary>
        /// Тип визуализации распределения результатов МКЭ на топологии.
        /// </summary>
        public new Enum EpureMode
        {
            get
            {
                return base.EpureMode;
            }
            // Assignments are discarded, as in the isoline class, so the mode is read-only through
            // this type.
            internal set
            {

            }
        }

        /// <summary>
        ///  Количество цветов в изолиниях/изоповерхностях.
        /// </summary>
        public new int IsocolorCount
        {
            get
            {
                return base.IsocolorCount;
            }
            set
            {
                base.IsocolorCount = value;
            }
        }

        /// <summary>
        /// Создать список изоуровней.
        /// </summary>
        public void CreateIsoValues()
        {
            // Same rule as in the isoline class: previous values and earlier list references are
            // dropped.
            base.IsoValues = new System.Collections.Generic.List<double>();
        }

        /// <summary>
        /// Значения изоуровней. 
        /// В случае, если полем <see cref="EpureMode"/> установлено значение <see cref="EEpureMode.Isolines"/> (для визуализации изолиний)
        /// или <see cref="EEpureMode.Isosurfaces"/> (для визуализации изоповерхностей) параметр <c>IsoValues</c> представляет собой
        /// список искомых значений изоуровней. Для визуализации изолиний первый и последний элементы списка <c>IsoValues</c>
        /// отвечают за изолинии, соответствующие нижней и верхней границам интересующего диапазона результата.
        /// Для изоповерхностей первый и последний элементы списка <c>IsoValue</c> отвечают за изоповерхности, соответствующие
        /// нижней и верхней границам интересующего диапазона результата. Если параметр <c>IsoValues</c> смоделирован
        /// пустым списком, то изолинии (изоповерхности) равномерно распределяются внутри диапазона исследуемого результата
        /// на основе количества цветов в изолиниях/изоповерхностях.
        /// </summary>
        public System.Collections.Generic.List<Double> IsoValues
        {
            // Null until CreateIsoValues is called. IsoVolumeMode is not exposed here, so it keeps
            // the base default of false unless set inside the assembly.
            get
            {
                return base.IsoValues;
            }
        }
    }

    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта в виде векторного поля.
    /// </summary>
    public class ResultVisualVectorFieldRenderParameters : ResultVisualRenderParameters
    {
        /// <summary>
        /// Тип визуализации распределения результатов МКЭ на топологии.
        /// </summary>
        public new Enum EpureMode
        {
            get
            {
                return base.EpureMode;
            }
            // Assignments are discarded, so the mode is read-only through this type.
            internal set
            {

            }
        }

        /// <summary>
        /// Результат расчетной задачи для визуализации результата в виде веторов.
        /// </summary>
        public new StudyResult VectorDirection
        {
            get
            {
                return base.VectorDirection;
            }
            set
            {
                // Only results with IsVector true are stored. Any other value is ignored without
                // an error, and the previous direction is kept.
                if( value.IsVector )
                    base.VectorDirection = value;
            }
        }

        /// <summary>
        /// Масштабирование размера векторов в визуализиции.
        /// </summary>
        public new double DirectionVisualScale
        {
            get
            {
                return base.DirectionVisualScale;
            }
            set
            {
                // No lower bound; 0 or negative scales are stored as given.
                base.DirectionVisualScale = value;
            }
        }
    }

    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта в виде линий тока.
    /// </summary>
    public class ResultVisualStreamLineRenderParameters : ResultVisualRenderParameters
    {
        private System.Collections.Generic.List<SelroLia.Model.Model3D.Geometry.BasePoint3D> _particlePoints;
        private double _maxPropagation;
        private double _minStep;
        private double _maxStep;
        private double _initStep;
        private double _maxErr;
        private double _terminalSpeed;
        private double _velocityVectorLength;
        /// <summary>
        /// Both start at 0. The other numeric settings, including ParticleSize, also default to 0
        /// until set.
        /// </summary>
        private uint _maxStepNumber = 0;
        private uint _streamLineWidth = 0;
        private uint _particleSize;
        /// <summary>
        /// Enum fields default to their 0 members: Euler, Forward, Solid, PropagatingParticles and
        /// Speed.
        /// </summary>
        private SLIntegratorType _integratorType;
        private SLIntegrationDirection _integrationDirection;
        private SLColoringType _coloringType;
        private SLAnimationMode _animationMode;
        private SLParticleColoringType _particleColoringType;
        /// <summary>
        /// Both colours start at 0 until set.
        /// </summary>
        private uint _solidColor;
        private uint _particleSolidColor;
        private bool _vorticityCalculationFlag;


        /// <summary>
        /// Тип визуализации распределения результатов МКЭ на топологии.
        /// </summary>
        public new Enum EpureMode
        {
            get
            {
                return base.EpureMode;
            }
            // Assignments are discarded, so the mode is read-only through this type.
            internal set
            {

            }
        }

        /// <summary>
        /// Точки частиц.
        /// </summary>
        public System.Collections.Generic.List<SelroLia.Model.Model3D.Geometry.BasePoint3D> ParticlePoints
        {
            get
            {
                return _particlePoints;
            }
        }

        /// <summary>
        /// Максимальная длина распространения линии тока
        /// </summary>
        public double MaxPropagation
        {
            get
            {
                return _maxPropagation;
            }
            // Setters store values as given. Nothing here enforces MinStep <= InitStep <= MaxStep
            // or requires tolerances to be positive.
            set
            {
                _maxPropagation = value;
            }
        }

        /// <summary>
        /// Конечная скорость, которой должна достичь частица при отслеживании (end speed)
        /// </summary>
        public double TerminalSpeed
        {
            get
            {
                return _terminalSpeed;
            }
            set
            {
                _terminalSpeed = value;
            }
        }

        /// <summary>
        /// Максимальное количество шагов приращения для отслеживания
        /// </summary>
        public uint MaxStepNumber
        {
            get
            {
                return _maxStepNumber;
            }
            set
            {
                _maxStepNumber = value;
            }
        }

        /// <summary>
        /// Предустановленное минимальное значение шага отслеживания
        /// </summary>
        public double MinStep
        {
            get
            {
                return _minStep;
            }
            set
            {
                _minStep = value;
            }
        }

        /// <summary>
        /// Предустановленное максимальное значение шага отслеживания
        /// </summary>
        public double MaxStep
        {
            get
            {
                return _maxStep;
            }
            set
            {
                _maxStep = value;
            }
        }

        /// <summary>
        /// Начальное значение шага отслеживания
        /// </summary>
        public double InitStep
        {
            get
            {
                return _initStep;
            }
            set
            {
                _initStep = value;
            }
        }

        /// <summary>
        /// Максимальная ошибка, предусмотренная для метода отслеживания
        /// </summary>
        public double MaxError
        {
            get
            {
                return _maxErr;
            }
            set
            {
                _maxErr = value;
            }
        }

        /// <summary>
        /// Ширина линий тока в пикселах
        /// </summary>
        public uint StreamLineWidth
        {
            get
            {
                return _streamLineWidth;
            }
            set
            {
                _streamLineWidth = value;
            }
        }

        /// <summary>
        /// Тип интегратора для разностной схемы отслеживания частиц
        /// </summary>
        public SLIntegratorType IntegratorType
        {
            get
            {
                return _integratorType;
            }
            set
            {
                _integratorType = value;
            }
        }

        /// <summary>
        /// Указывает направление, в котором линия тока будет отслежена в пространстве
        /// </summary>
        public SLIntegrationDirection IntegrationDirection
        {
            get
            {
                return _integrationDirection;
            }
            set
            {
                _integrationDirection = value;
            }
        }

        /// <summary>
        /// Способ раскрашивания линий тока
        /// </summary>
        public SLColoringType ColoringType
        {
            get
            {
                return _coloringType;
            }
            set
            {
                _coloringType = value;
            }
        }

        /// <summary>
        /// Однородный цвет линий тока (коды цветов - BGR - colored value). Действует только в случае если <see cref="ColoringType"/> имеет значение <see cref="SLColoringType.Solid"/>
        /// </summary>
        public uint SolidColor
        {
            get
            {
                return _solidColor;
            }
            set
            {
                _solidColor = value;
            }
        }

        /// <summary>
        /// Однородный цвет частиц (коды цветов - BGR - colored value). Действует только в случае если ParticleColoringType имеет значение <see cref="SLParticleColoringType.Solid"/>

        /// </summary>
        public uint ParticleSolidColor
        {
            get
            {
                return _particleSolidColor;
            }
            set
            {
                _particleSolidColor = value;
            }
        }

        /// <summary>
        /// Флаг, указывающий, вычисляется ли вихрь во время выполнения операции проектирования линий тока
        /// </summary>
        public bool VorticityCalculationFlag
        {
            get
            {
                return _vorticityCalculationFlag;
            }
            set
            {
                _vorticityCalculationFlag = value;
            }
        }

        /// <summary>
        /// Длина вектора скорости для анимации с распространением линий. Действует только в случае если <see cref="AnimationMode"/> имеет значение <see cref="SLAnimationMode.PropagatingLines"/>
        /// </summary>
        public double VelocityVectorLength
        {
            get
            {
                return _velocityVectorLength;
            }
            set
            {
                _velocityVectorLength = value;
            }
        }

        /// <summary>
        /// Размер частиц в пикселах. Действует только в случае если <see cref="AnimationMode"/> имеет значение <see cref="SLAnimationMode.PropagatingParticles"/>
        /// </summary>
        public uint ParticleSize
        {
            get
            {
                return _particleSize;
            }
            set
            {
                _particleSize = value;
            }
        }

        /// <summary>
        /// Режим анимации
        /// </summary>
        public SLAnimationMode AnimationMode
        {
            get
            {
                return _animationMode;
            }
            set
            {
                _animationMode = value;
            }
        }

        /// <summary>
        /// Способ применения базового цвета к частицам
        /// </summary>
        public SLParticleColoringType ParticleColoringType
        {
            get
            {
                return _particleColoringType;
            }
            set
            {
                _particleColoringType = value;
            }
        }

        /// <summary>
        /// Тип интегратора для разностной схемы отслеживания частиц
        /// </summary>
        public enum SLIntegratorType
        {
            /// <summary>
            /// Numeric values are explicit, so they stay fixed if members are reordered.
            /// </summary>
            Euler = 0,  // Eulerian integrator based on the first order tangent euler formula
            RK2 = 1,    // Runge-Kutta 2 integrator
            RK4 = 2,    // Runge-Kutta 4 integrator
            RK45 = 3    // Cash-Karp integrator, adaptive
        }

        /// <summary>
        /// Указывает направление, в котором линия тока будет отслежена в пространстве
        /// </summary>
        public enum SLIntegrationDirection
        {
	        /// <summary>
	        /// No explicit values: Forward is 0, Backward 1 and Both 2. Reordering the members
	        /// renumbers them.
	        /// </summary>
	        Forward,       // Linear types - Forward tracing of the streamline
	        Backward,      // Linear types - Backward tracing of the streamline
	        Both,          // Linear types - Backward and Forward tracing of the streamline
        }

        /// <summary>
        /// Способ раскрашивания линий тока
        /// </summary>
        public enum SLColoringType
        {
            /// <summary>
            /// Explicit values 0 to 7. Solid, the 0 member, is the default of the coloring field.
            /// </summary>
            Solid = 0,          // Однородный цвет линий тока
            AngularVel = 1,     // Angular velocity along the stream lines in the flow field
            Vorticity = 2,      // Vorticity along the stream lines in the flow field
            Rotation = 3,       // Линии тока окрашены согласно значениям вихря вдоль них в поле потока
            Speed = 4,          // Линии тока окрашены согласно значениям скорости вдоль них в поле потока
            IntegrationTime = 5,    // Линии тока окрашены согласно времени интегрирования
            PropagationLength = 6,  // Линии тока окрашены согласно распространённой длине
            SeedID = 7          // Линии тока окрашены согласно индексам для идентификации каждой линии тока
        }

        /// <summary>
        /// Режим анимации
        /// </summary>
        public enum SLAnimationMode
        {
            /// <summary>
            /// PropagatingParticles is 0, which also makes it the default of the animation field.
            /// </summary>
            PropagatingParticles = 0,
            PropagatingLines = 1,
        }

        /// <summary>
        /// Способ применения базового цвета к частицам
        /// </summary>
        public enum SLParticleColoringType
        {
            /// <summary>
            /// Speed is 0, so particles default to speed coloring.
            /// </summary>
            Speed = 0,          // Применение только цвета скорости
            Solid = 1,          // Применение только базового цвета (определяется  ParticleSolidColor)
        }
    }

    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта в виде обертки объектов.
    /// </summary>
    public class ResultVisualWrapperOfObjectsRenderParameters : ResultVisualRenderParameters
    {
        private System.Collections.Generic.List<ModelObject> _wrappedObjects;
        /// <summary>
        /// Defaults to MinColorScale, the 0 member.
        /// </summary>
        private WrapperOutOfDomainColoringMode _outOfDomainColoringMode;
        private uint _solidColor;
        private SelroLia.Configuration.FacetType _facetType;
		
		/// <summary>
		/// Основной цвет (если цвет шкалы не установлен)
		/// </summary>
        public uint SolidColor
        {
            get
            {
                return _solidColor;
            }
            set
            {
                _solidColor = value;
            }
        }

        /// <summary>
        /// Способ раскраски значений вне установленного цветового диапазона
        /// </summary>
        public WrapperOutOfDomainColoringMode OutOfDomainColoringMode
        {
            get
            {
                return _outOfDomainColoringMode;
            }
            set
            {
                _outOfDomainColoringMode = value;
            }
        }
		/// <summary>
		/// Тип обертки
		/// </summary>
        public SelroLia.Configuration.FacetType FacetType
        {
            get
            {
                return _facetType;
            }
            set
            {
                _facetType = value;
            }
        }
		/// <summary>
		/// Оборачиваемые объекты
		/// </summary>
        public System.Collections.Generic.List<ModelObject> WrappedObjects
        {
            get
            {
                return _wrappedObjects;
            }
        }
		/// <summary>
		/// Колорация относительно выхода из установленного цветового диапазона
		/// </summary>
        public enum WrapperOutOfDomainColoringMode
        {
            /// <summary>
            /// Explicit values 0 to 2; the field starts at MinColorScale.
            /// </summary>
            MinColorScale = 0,  // Колоризация такого же цвета, как и ячейки имеющие минимальное значение в нормативах оценки
            MaxColorScale = 1,  // Колоризация такого же цвета, как и ячейки имеющие максимальное значение в нормативах оценки
            SolidColor = 2      // Колоризация единым цветом
        };

    }

    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта в виде пластины.
    /// </summary>
    public class ResultVisualShellParameters : ResultVisualParameters
    {
        /// <summary>
        /// Режим отображения результата для оболочек.
        /// </summary>
        public new Enum ShellMode
        {
            get
            {
                return base.ShellMode;
            }
            // Public setter over the base's internal one. Any enum value is stored as given.
            set
            {
                base.ShellMode = value;
            }
        }

        /// <summary>
        /// Компоненты результата для слоёв оболочки.
        /// </summary>
        public new Enum LayerComponent
        {
            get
            {
                return base.LayerComponent;
            }
            // Any enum value is stored as given, not only ELayerComponent.
            set
            {
                base.LayerComponent = value;
            }
        }
    }


    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта множества слоёв оболоки.
    /// </summary>
    public class ResultVisualLayerParameters : ResultVisualShellParameters
    {
        /// <summary>
        /// Режим отображения результата для оболочек.
        /// </summary>
        public new Enum ShellMode
        {
            get
            {
                return base.ShellMode;
            }
            // Assignments are discarded, so ShellMode cannot change through this type. A
            // ResultVisualShellParameters reference still reaches the public setter there.
            internal set
            {

            }
        }

        /// <summary>
        /// Номер слоя для визуализации результата.
        /// </summary>
        public new int LayerIndex
        {
            get
            {
                return base.LayerIndex;
            }
            // Starts at -1 from the base and is not checked against the shell's layer count.
            set
            {
                base.LayerIndex = value;
            }
        }
    }

    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта векторного региона в локальной системе координат.
    /// </summary>
    public class ResultVisualVectorParameters : ResultVisualParameters
    {
        /// <summary>
        /// Компонента векторного результата для визуализации.
        /// </summary>
        public new Enum VectorComponent
        {
            get
            {
                return base.VectorComponent;
            }
            // Any enum value is stored as given, not only EVectorComponent.
            set
            {
                base.VectorComponent = value;
            }
        }


        /// <summary>
        /// Тип созданной системы координат.
        /// </summary>
        public new Enum TypeCS
        {
            get
            {
                return base.TypeCS;
            }
            // Any enum value is stored as given, not only ETypeCS.
            set
            {
                base.TypeCS = value;
            }
        }

        /// <summary>
        /// Режим выбора системы координат.
        /// </summary>
        public new Enum ModeCS
        {
            get
            {
                return base.ModeCS;
            }
            // Setting ModeCS neither sets nor clears LocalCS; the two are stored independently.
            set
            {
                base.ModeCS = value;
            }
            
        }

        /// <summary>
        /// Локальная система координат для расчётной задачи.
        /// </summary>
        public new SelroLia.Model.ModelObject LocalCS
        {
            get
            {
                return base.LocalCS;
            }
            set
            {
                // Any ModelObject is accepted as the local system.
                base.LocalCS = value;
            }
        }
    }
}
