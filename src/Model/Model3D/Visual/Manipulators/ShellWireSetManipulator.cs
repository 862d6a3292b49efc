namespace SelroLia.Model.Model3D.Visual.Manipulators
{
    /// <summary>
    /// Визуализатор экранирующей оплётки на полигональном шлейфе
    /// </summary>
    public unsafe partial class ShellWireSetManipulator : WireSetManipulator
    {
        /// <summary>
        /// Способ выбора точек перегиба для создания экранирующей оплётки
        /// </summary>
        public enum SelectMode
        {
            /// <summary>
            /// Никакое
            /// </summary>
            None = 0,
            /// <summary>
            /// Сегмент на шлейфе
            /// </summary>
            Segment = 1,
            /// <summary>
            /// Первая точка перегиба в списке, указанного в <see cref="SelroLia.Model.Model3D.LineBender.BendPoints"/>
            /// </summary>
            FirstPoint = 2,
            /// <summary>
            /// Последняя точка перегиба в списке, указанного в <see cref="SelroLia.Model.Model3D.LineBender.BendPoints"/>
            /// </summary>
            LastPoint = 3,
        }
        /// <summary>
        /// Сторона в отношении начала и конца шлейфа для выбора точек перегиба для создания экранирующей оплётки
        /// </summary>
        public enum SelectSide
        {
            /// <summary>
            /// Никакая. Используется, значит, что не ведётся операция формирования экранирующей оплётки
            /// </summary>
            None = 0,
            /// <summary>
            /// От начала шлейфа
            /// </summary>
            FromBegin = 1,
            /// <summary>
            /// От конца шлейфа
            /// </summary>
            FromEnd = 2,
        }

        /// <summary>
        /// Конструктор 
        /// </summary>
        public ShellWireSetManipulator() : base()
        {
            // Edit mode is set first and the select mode is then cleared, so a new manipulator
            // starts with no shell selection pending.
            SetEditMode(EditMode.Shell);
            SetShellSelectMode(ShellSelectMode.None);
        }

        /// <summary>
        /// Сторона шлейфа (от начала или от конце шлейфа), которая была определена при фиксации отрезка <see cref="Boundaries.Geometry.Segment3D"/> в качестве целевого

        /// </summary>
        public SelectSide SelectedSide 
        {
            // This is read-only here. None means no shell operation is in progress.
            get => (SelectSide)ShellWireSetManipulatorGetSelectedSide(GetManip());
        }

        /// <summary>
        /// Критерий способа отбора точек перегиба, которые оформляются на шлейфе
        /// </summary>
        public SelectMode SelectedMode
        {
            // The native value is cast without a check, so a number with no SelectMode member
            // comes back as an undefined enum value.
            get => (SelectMode)ShellWireSetManipulatorGetSelectedMode(GetManip());
            // SelectMode values are passed by number, so the two enums must keep matching values.
            set => ShellWireSetManipulatorSetSelectedMode(GetManip(), (ShellSelectMode)value);
        }

        /// <summary>
        /// Индекс первой точки перегиба на шлейфе в коллекции, определяющий геометрию экранирующей оплётки. Значимое значение определяется, если <see cref="SelectedMode"/> имеет значение <see cref="SelectMode.FirstPoint"/>
        /// </summary>
        public int SelectedFirstPoint
        {
            get => ShellWireSetManipulatorGetSelectedFirstPoint(GetManip());
            set => ShellWireSetManipulatorSetSelectedFirstPoint(GetManip(), value);
        }

        /// <summary>
        /// Индекс последней точки перегиба на шлейфе в коллекции, определяющий геометрию экранирующей оплётки. Значимое значение определяется, если <see cref="SelectedMode"/> имеет значение <see cref="SelectMode.LastPoint"/>
        /// </summary>
        public int SelectedLastPoint
        {
            get => ShellWireSetManipulatorGetSelectedLastPoint(GetManip());
            set => ShellWireSetManipulatorSetSelectedLastPoint(GetManip(), value);
        }

        /// <summary>
        /// Диаметр оформляемой поверхности в экранирующей оплётке
        /// </summary>
        public double ShellDiameter
        {
            get => ShellWireSetManipulatorGetShellDiameter(GetManip());
            // No range check is made here. The diameter goes to the native manipulator as given.
            set => ShellWireSetManipulatorSetShellDiameter(GetManip(), value);
        }

        /// <summary>
        /// Private so that callers change the mode through SelectedMode. It takes ShellSelectMode
        /// directly, so the constructor needs no cast.
        /// </summary>
        private void SetShellSelectMode(ShellSelectMode mode)
        {
            ShellWireSetManipulatorSetSelectedMode(GetManip(), mode);
        }
    }
}
