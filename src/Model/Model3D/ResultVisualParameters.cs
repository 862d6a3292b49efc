using System;
using System.Collections.Generic;

using SelroLia.Model.Model3D.Geometry;
using SelroLia.Model.Model3D.Interop;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Параметры расчетной среды анализа МКЭ для визуализации результатов.
    /// Параметры для визуализации результанта.
    /// </summary>
    public class ResultVisualParameters
    {
        #region Enumerators
        
        /// <summary>
        /// Тип визуализации распределения результатов МКЭ на топологии.
        /// </summary>
        public enum EEpureMode
        {
            /// <summary>
            /// Изображение  распределения резкое.
            /// </summary>
            Color = 0,
            /// <summary>
            /// Изображение  распределения сглаженное.
            /// </summary>
            ColorStripe = 1,
            /// <summary>
            /// Значения результата, вычисленные для каждой ячейки модели.
            /// </summary>
            CellColor = 2,
            /// <summary>
            /// Линии уровня значения результата.
            /// </summary>
            Isolines = 3,
            /// <summary>
            /// Поверхности уровня значения результата.
            /// </summary>
            Isosurfaces = 4,
            /// <summary>
            /// Векторное поле результата.
            /// </summary>
            VectorField = 5,
            /// <summary>
            /// Сфера.
            /// </summary>
            Spheres = 6,
            /// <summary>
            /// Кубоиды.
            /// </summary>
            Boxes = 7,
            /// <summary>
            /// Линии тока.
            /// </summary>
            StreamLines = 8,
            /// <summary>
            /// Обёртка объектов
            /// </summary>
            WrapperOfObjects = 9,
        }

        /// <summary>
        /// Режим отображения результатов для оболочек.
        /// </summary>
        public enum EShellMode
        {
            /// <summary>
            /// Исследуемое значение будет выводиться отдельно для дуальных поверхностей.
            /// </summary>
            MinMax = 0,
            /// <summary>
            /// Исследуемое значение будет выводиться одинаковым из обеих дуальных поверхностей.
            /// </summary>
            Solid = 1,
            /// <summary>
            /// Исследуемое значение будет выводиться отдельно для соответствующих слоёв.
            /// </summary>
            Layer = 2
        }

        /// <summary>
        /// Компонента для визуализации эпюры исследуемого значения.
        /// </summary>
        public enum ELayerComponent
        {
            /// <summary>
            /// Изгиб.
            /// </summary>
            Bend = 0,
            /// <summary>
            /// Мембрана.
            /// </summary>
            Membrane = 1,
            /// <summary>
            /// Верх.
            /// </summary>
            Top = 2,
            /// <summary>
            /// Середина.
            /// </summary>
            Middle = 3,
            /// <summary>
            /// Низ.
            /// </summary>
            Bottom = 4,
            /// <summary>
            /// Сглаженное значение в узлах.
            /// </summary>
            Smooth3D = 5
        };
        
        /// <summary>
        /// Компонента для визуализации эпюры векторного результата.
        /// </summary>
        public enum EVectorComponent
        {
            /// <summary>
            /// Абсолютная величина вектора.
            /// </summary>
            ComponentR = 0,
            /// <summary>
            /// Первая компонента исследуемого вектора.
            /// </summary>
            Component1 = 1,
            /// <summary>
            /// Вторая компонента исследуемого вектора.
            /// </summary>
            Component2 = 2,
            /// <summary>
            /// Третья компонента исследуемого вектора.
            /// </summary>
            Component3 = 3
        };

        /// <summary>
        /// Способ задания локальной системы координат.
        /// </summary>
        public enum ETypeCS
        {
            /// <summary>
            /// Прямоугольная.
            /// </summary>
            Rectangle = 0,
            /// <summary>
            /// Цилиндрическая.
            /// </summary>
            Cylinder = 1,
            /// <summary>
            /// Сферическая.
            /// </summary>
            Sphere = 2
        };

        /// <summary>
        /// Способ задания используемой для визуализации локальной системы координат.
        /// </summary>
        public enum EModeCS
        {
            /// <summary>
            /// Глобальная система координат.
            /// </summary>
            Global = 0,
            /// <summary>
            /// Локальная система координат.
            /// </summary>
            Local = 1,
            /// <summary>
            /// Система координат слоёв пластин.
            /// </summary>
            Layer = 2
        };

        /// <summary>
        ///  Тип визуализации рёбер геометрии.
        /// </summary>
        public enum EVisualEdgeMode
        {
            /// <summary>
            /// Изображение рёбери согласно установкам сцены.
            /// </summary>
            FromScene = 0,
            /// <summary>
            /// Отображаются рёбра топологии.
            /// </summary>
            TopologyEdge = 1,
            /// <summary>
            /// Отображаются рёбра МКЭ-сетки.
            /// </summary>
            MeshEdge = 2,
            /// <summary>
            /// Без рёбер.
            /// </summary>
            Without = 3
        };
        #endregion
        
        /// <summary>
        /// Enum-typed, so any enum value is stored as given. Null until assigned.
        /// </summary>
        private Enum _epureMode;
        /// <summary>
        /// Starts at -1, so the scene settings apply until a value is set.
        /// </summary>
        private double _epureTransparency = -1;
        /// <summary>
        /// Neutral scale of 1.0 until changed.
        /// </summary>
        private double _directionVisualScale = 1.0;
        /// <summary>
        /// Starts at -1, which no real colour count can be, marking the count as unset.
        /// </summary>
        private int _isocolorCount = -1;
        /// <summary>
        /// Null until a derived class calls CreateIsoValues. A null list and an empty list are
        /// different states.
        /// </summary>
        private System.Collections.Generic.List<Double> _isoValues;
        private bool _isoVolumeMode = false;
        /// <summary>
        /// Null until set. Only the shell parameter classes expose a public setter.
        /// </summary>
        private Enum _shellMode;

        private Enum _layerComponent;
        /// <summary>
        /// Starts at -1, below any layer number, so an unset index can be told apart from a real
        /// one.
        /// </summary>
        private int _layerIndex = -1;

        private Enum _modeCS;
        private Enum _typeCS;

        private Enum _visualEdgeMode;

        private Enum _vectorComponent;
        /// <summary>
        /// Typed as ModelObject, so any model object is accepted as the local system.
        /// </summary>
        private SelroLia.Model.ModelObject _localCS;
        /// <summary>
        /// Null until set. Through this class any StudyResult may be stored, vector or not.
        /// </summary>
        private StudyResult _vectorDirectionResult;

        /// <summary>
        /// Тип визуализации распределения резкое/сглаженное.
        /// </summary>
        public Enum EpureMode
        {
            // Derived classes hide this property with new but share the same field, so a value set
            // through a derived type reads back here.
            get
            {
                return _epureMode;
            }
			// Setters are internal, so outside the assembly this class is read-only. Derived
			// classes re-expose selected setters with new.
			internal set
			{
				_epureMode = value;
			}
        }

        /// <summary>
        ///  Тип визуализации рёбер геометрии.
        /// </summary>
        public Enum VisualEdgeMode
        {
            get
            {
                return _visualEdgeMode;
            }
			internal set
			{
				_visualEdgeMode = value;
			}
        }

        /// <summary>
        /// Коэффициент прозрачности распределения результата.
        ///  В случае значения поля <c>EpureMode</c>: <c>EEpureMode.CellColor</c>
        /// Через данный параметр задаётся коэффициент прозрачности сеточных ячеек исследуемого результата.
        /// Значениями коэффициента прозрачности могут быть вещественные значения в диапазоне от <c>0</c> (полностью прозрачно) до <c>1</c> (полностью непрозрачно).
        /// Если в поле <c>EpureTransparency</c> устанавливается значение <c>-1</c>, то для отображения узлов и ячеек подвергнутых исследованию значений используются установки сцены.
        /// </summary>
        public double EpureTransparency
        {
            get
            {
                return _epureTransparency;
            }
			// Stored as given; values other than -1 and the range 0 to 1 are not rejected.
			internal set
			{
				_epureTransparency = value;
			}
        }

        /// <summary>
        ///  Количество цветов в изолиниях/изоповерхностях.
        /// </summary>
        public int IsocolorCount
        {
            get
            {
                return _isocolorCount;
            }
			// Stored as given; negative values other than -1 are not rejected.
			internal set
			{
				_isocolorCount = value;
			}
        }

        /// <summary>
        /// Режим отображения результата для оболочек.
        /// </summary>
        public Enum ShellMode
        {
            get
            {
                return _shellMode;
            }
			internal set
			{
				_shellMode = value;
			}
        }

        /// <summary>
        /// Компоненты результата для слоёв оболочки.
        /// </summary>
        public Enum LayerComponent
        {
            get
            {
                return _layerComponent;
            }
			internal set
			{
				_layerComponent = value;
			}
        }

        /// <summary>
        /// Номер слоя для визуализации результата.
        /// </summary>
        public int LayerIndex
        {
            get
            {
                return _layerIndex;
            }
			// Not checked against the actual layer count of the shell.
			internal set
			{
				_layerIndex = value;
			}
        }


        /// <summary>
        /// Тип созданной системы координатна.
        /// </summary>
        public Enum TypeCS
        {
            get
            {
                return _typeCS;
            }
			internal set
			{
				_typeCS = value;
			}
        }

        /// <summary>
        /// Режим визуализации результата векторных узловых значений в заданной системе координат.
        /// </summary>
        public Enum ModeCS
        {
            get
            {
                return _modeCS;
            }
			internal set
			{
				_modeCS = value;
			}
        }

        /// <summary>
        /// Компонента векторного результата для визуализации.
        /// </summary>
        public Enum VectorComponent
        {
            get
            {
                return _vectorComponent;
            }
			internal set
			{
				_vectorComponent = value;
			}
        }

        /// <summary>
        /// Локальная система координат для визуализации результата.
        /// </summary>
        public SelroLia.Model.ModelObject LocalCS
        {
            get
            {
                return _localCS;
            }
			internal set
			{
				_localCS = value;
			}
        }

        /// <summary>
        /// Расчётная задача для визуализации результата в виде веторов.
        /// </summary>
        public StudyResult VectorDirection
        {
            get
            {
                return _vectorDirectionResult;
            }
			// Stores any StudyResult. The vector-only filter exists only in
			// ResultVisualVectorFieldRenderParameters.
			internal set
			{
				_vectorDirectionResult = value;
			}
        }

        /// <summary>
        /// Масштабирование размера векторов в визуализиции.
        /// </summary>
        public double DirectionVisualScale
        {
            get
            {
                return _directionVisualScale;
            }
			// Zero or negative scales are stored as given.
			internal set
			{
				_directionVisualScale = value;
			}
        }

        /// <summary>
        /// Значения изоуровней. 
        /// В случае, если полем EpureMode установлено значение EEpureMode.Isolines (для визуализации изолиний)
        /// или EEpureMode.Isosurfaces (для визуализации изоповерхностей) параметр IsoValues представляет собой
        /// список искомых значений изоуровней. Для визуализации изолиний первый и последний элементы списка IsoValues
        /// отвечают за изолинии, соответствующие нижней и верхней границам интересующего диапазона результата.
        /// Для изоповерхностей первый и последний элементы списка IsoValue отвечают за изоповерхности, соответствующие
        /// нижней и верхней границам интересующего диапазона результата. Если параметр IsoValues смоделирован
        /// пустым списком, то изолинии (изоповерхности) равномерно распределяются внутри диапазона исследуемого результата
        /// на основе количества цветов в изолиниях/изоповерхностях.
        /// </summary>
        internal List<Double> IsoValues
        {
            get
            {
                return _isoValues;
            }
            // Public code replaces the list only through CreateIsoValues in the isoline and
            // isosurface classes.
            set
            {
                _isoValues = value;
            }
        }
        /// <summary>
        /// Признак того, что для изоповерхности поля внутри реберного объёма будут заполнены.
        /// </summary>
        internal bool IsoVolumeMode
        {
            get 
            { 
                return _isoVolumeMode; 
            }
            // Stored here but exposed publicly only by ResultVisualIsolineRenderParameters.
            set 
            { 
                _isoVolumeMode = value; 
            }
        }
    }
}
