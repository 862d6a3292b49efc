using System;

namespace SelroLia.Model.Model3D.Visual.Manipulators
{
	/// <summary>
	/// Визуализатор обжимок на шлейфе
	/// </summary>
	public unsafe partial class SpliceWireSetManipulator : WireSetManipulator
	{
        /// <summary>
        /// Событие, возникающее при выполнении команды над обжимкой
        /// </summary>
        public event EventHandler<SpliceCommandEventArgs> OnSpliceCommand;

		/// <summary>
		/// Конструктор визуализатора обжимок
		/// </summary>
        public SpliceWireSetManipulator() : base()
        {
            // Only the edit mode is set here. Unlike the shell manipulator, no selection state is
            // cleared on construction.
            SetEditMode(EditMode.Splice);
        }

        /// <summary>
        /// Метод, добавляющий индекс обжимки, которая будет визуализирована выборочно в момент выполнения команды редактирования обжимок. В случае выборочной визуализации до выполнения добавления первой не исключённой активной обжимки визуализируются все обжимки на полигональном шлейфе
        /// </summary>
        /// <param name="index">Индекс обжимки</param>
        public void AddActiveSplice(int index)
        {
            // No range or duplicate check is made on the index here.
            SpliceWireSetManipulatorAddActiveSplice(GetManip(), index);
        }

        /// <summary>
        /// Метод, который создаёт или сбрасывает список исключения обжимок, которые не будет визуализироваться в момент выполнения команды редактирования обжимок. При этом очищается список обжимок, указанный вызовами <see cref="AddActiveSplice"/>
        /// </summary>
        public void ResetActiveSplices()
        {
            SpliceWireSetManipulatorResetActiveSplices(GetManip());
        }

        /// <summary>
        /// Метод, добавляющий индекс обжимки, которая будет визуализирована выборочно в качестве выбранной в момент выполнения команды редактирования обжимок. В случае выборочной визуализации до выполнения добавления первой не исключённой активной обжимки визуализируются все обжимки на полигональном шлейфе
        /// </summary>
        /// <param name="index">Индекс обжимки</param>
        public void AddConnectedSplice(int index)
        {
            // No range or duplicate check is made on the index here.
            SpliceWireSetManipulatorAddConnectedSplice(GetManip(), index);
        }

        /// <summary>
        /// Метод, который создаёт или сбрасывает список присоединённых обжимок, которые будет визуализироваться в момент выполнения команды редактирования обжимок
        /// </summary>
        public void ResetConnectedSplice()
        {
            SpliceWireSetManipulatorResetConnectedSplice(GetManip());
        }

        /// <summary>
        /// Метод, добавляющий индекс обжимки, которая будет визуализирована в качестве присоединённой к клемме в момент выполнения команды редактирования обжимок
        /// </summary>
        /// <param name="index">Индекс обжимки</param>
        public void AddConnectedToPinSplice(int index)
        {
            // No range or duplicate check is made on the index here.
            SpliceWireSetManipulatorAddConnectedToPinSplice(GetManip(), index);
        }

        /// <summary>
        /// Метод, который создаёт или сбрасывает список обжимок, которые будет визуализироваться в качестве присоединённых к клемме в момент выполнения команды редактирования обжимок
        /// </summary>
        public void ResetConnectedToPinSplice()
        {
            SpliceWireSetManipulatorResetConnectedToPinSplice(GetManip());
        }

        /// <summary>
        /// Индекс выбранной обжимки в этом поставщике геометрии визуализатора. Значение -1 означает отсутствие выбранной обжимки
        /// </summary>
        public int SelectedSplice
        {
            get => SpliceWireSetManipulatorGetSelectedSplice(GetManip());
            // -1 clears the selection. No other range check is made here.
            set => SpliceWireSetManipulatorSetSelectedSplice(GetManip(), value);
        }

        internal void OnSpliceCommandInternal(int terminalPoint, int command)
        {
            // A fresh arguments object is built for each command, so handlers never see a Result
            // left over from an earlier one.
            var args = new SpliceCommandEventArgs();
            args.Manipulator = this;
            args.TerminalPoint = terminalPoint;
            // The int is cast without validation, so a value outside 0 to 5 reaches handlers as an
            // undefined SpliceCommand.
            args.Command = (SpliceCommand)command;
            // The null-conditional call reads the event once, so an unsubscribe on another thread
            // cannot make it null after the check. With no subscribers, nothing is raised.
            OnSpliceCommand?.Invoke(this, args);
        }

        /// <summary>
        /// Параметры события выполнения команды над обжимкой
        /// </summary>
        public class SpliceCommandEventArgs : ManipulatorEventArgs
        {
            /// <summary>
            /// Индекс клеммы
            /// </summary>
            public int TerminalPoint { get; set; }

            /// <summary>
            /// Результат обработки команды
            /// </summary>
            public bool Result { get; set; }

            /// <summary>
            /// Выполняемая команда
            /// </summary>
            public SpliceCommand Command { get; set; }

            /// <summary>
            /// Конструктор
            /// </summary>
            public SpliceCommandEventArgs()
            {
            }
        }

        /// <summary>
        /// Команда над обжимкой
        /// </summary>
        public enum SpliceCommand
        {
            /// <summary>
            /// Перемещение
            /// </summary>
            Move = 0,
            /// <summary>
            /// Присоединение к клемме
            /// </summary>
            ConnectToPin = 1,
            /// <summary>
            /// Присоединение к обжимке
            /// </summary>
            ConnectToSplice = 2,
            /// <summary>
            /// Присоединение к проводнику
            /// </summary>
            ConnectToConductor = 3,
            /// <summary>
            /// Параметры
            /// </summary>
            Parameters = 4,
            /// <summary>
            /// Удаление
            /// </summary>
            Remove = 5,
        }
    }
}
