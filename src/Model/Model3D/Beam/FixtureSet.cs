namespace SelroLia.Model.Model3D.Beam
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Numerics;
	using SelroLia.Model.Model3D.Geometry;

	/// <summary>
	/// Набор оснащений
	/// </summary>
	public partial class FixtureSet : Object3D
	{

		internal FixtureSet(IntPtr handle, bool fAutoDelete) : base(handle, fAutoDelete) { }

		/// <summary>
		///  Тип объекта.
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.FixtureSet;
			}
		}

		#region Fixing operations

		/// <summary>
		/// Направление сварки
		/// </summary>
		public ModelDirection FixingPointDirection
		{
			get
			{
				// This property and FixingPointDirectionAxisPoint read and write the same parent
				// geometry slot identifier. This getter returns null whenever the stored geometry
				// is not a ModelDirection.
				Geometry g = GetParentGeometry(new IntPtr(29841));
				try
				{
					return g as ModelDirection;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
				// The same slot identifier is passed here and in the other property's setter.
				SetParentGeometry(new IntPtr(29841), value, new IntPtr(1));
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		///  Точка для задания направления сварки.
		/// </summary>
		public ModelPoint3D FixingPointDirectionAxisPoint
		{
			get
			{
				// Same slot as FixingPointDirection. Returns null whenever the stored geometry is
				// not a ModelPoint3D.
				Geometry g = GetParentGeometry(new IntPtr(29841));
				try
				{
					return g as ModelPoint3D;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
			set
			{
				SetParentGeometry(new IntPtr(29841), value, new IntPtr(1));
				GC.KeepAlive(this);
			}
		}

		#endregion

		#region 3.0

		/// <summary>
		/// Верхний по PLM операнд
		/// </summary>
		public ConnectedOperands TopOperands
		{
			get
			{
				// A new live view is created on each access. Its Count and items are read from the
				// native joint each time, not captured here.
				return new ConnectedOperands(this, ConnectedOperands.OperandsType.Top);
			}
		}

		/// <summary>
		/// Средний по PLM операнд
		/// </summary>
		public ConnectedOperands MiddleOperands
		{
			get
			{
				return new ConnectedOperands(this, ConnectedOperands.OperandsType.Middle);
			}
		}

		/// <summary>
		/// Нижний по PLM операнд
		/// </summary>
		public ConnectedOperands BottomOperands
		{
			get
			{
				return new ConnectedOperands(this, ConnectedOperands.OperandsType.Bottom);
			}
		}
		#endregion // 3.0

		#region C++ API v2.0

		internal unsafe tf3d.metalware.Joint* JointGet
		{
			get
			{
				IntPtr handle = HandleForGet;
				try
				{
					// KeepAlive in finally runs after the cast, so the wrapper stays reachable
					// until the raw pointer has been taken.
					return (tf3d.metalware.Joint*)handle;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}

		internal unsafe tf3d.metalware.Joint* JointSet
		{
			get
			{
				// Counterpart of JointGet, built on HandleForSet instead of HandleForGet.
				IntPtr handle = HandleForSet;
				try
				{
					return (tf3d.metalware.Joint*)handle;
				}
				finally
				{
					GC.KeepAlive(this);
				}
			}
		}
		#endregion

		#region Operand classes

		/// <summary>
		/// Операнд
		/// </summary>
		public abstract partial class Operand
		{
			/// <summary>
			/// Конструктор
			/// </summary>
			public Operand()
			{
			}
		}

		/// <summary>
		/// Операция
		/// </summary>
		public partial class OperationOperand : Operand
		{
			/// <summary>
			/// Тип
			/// </summary>
			public override OperandType Type
			{
				get
				{
					return OperandType.Operation;
				}
			}

			/// <summary>
			/// Операция
			/// </summary>
			public Operation Operation
			{
				get
				{
					return this._operation;
				}
			}
		}

		/// <summary>
		/// Подфрагмент
		/// </summary>
		public partial class Subfragment : Operand
		{
			/// <summary>
			/// Тип
			/// </summary>
			public override OperandType Type
			{
				get
				{
					return OperandType.Subfragment;
				}
			}

			/// <summary>
			/// Фрагмент
			/// </summary>
			public Fragment3D Fragment
			{
				get
				{
					return this._fragment;
				}
			}

			/// <summary>
			/// Путь объекта в подфрагменте
			/// </summary>
			public System.Collections.Generic.ICollection<ObjectId> Path
			{
				get
				{
					// Returns the stored list itself, not a copy, so changes made through it alter
					// this operand.
					return this._path;
				}
			}
		}

		#region 3.0

		/// <summary>
		/// Компонент сборки
		/// </summary>
		public partial class AssemblyComponentOperand : Operand
		{
			/// <summary>
			/// Тип
			/// </summary>
			public override OperandType Type
			{
				get
				{
					return OperandType.AssemblyComponent;
				}
			}

			/// <summary>
			/// Имя
			/// </summary>
			public override String BodyName
			{
				get
				{
					// The name is fetched from the assembly component on every call.
					String s = this._assemblyComponent.GetName();
					GC.KeepAlive(this);
					return s;
				}
			}
		}

		/// <summary>
		/// Коллекция операндов, подключённых по PLM.
		/// </summary>
		public partial class ConnectedOperands : IEnumerable<Operand>
		{
			internal ConnectedOperands(FixtureSet owner, OperandsType operandsType)
			{
				_owner = owner;
				_operandsType = operandsType;
			}

			/// <summary>
			/// Возвращает перечислитель операндов
			/// </summary>
			/// <returns>Перечислитель</returns>
			public virtual IEnumerator GetEnumeratorBase()
			{
				// Each call starts a fresh enumerator positioned before the first operand.
				return new ConnectedOperandsEnumerator(this);
			}

			IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumeratorBase();
			}

			/// <summary>
			/// Возвращает перечислитель операндов
			/// </summary>
			/// <returns>Перечислитель</returns>
			public virtual IEnumerator<Operand> GetEnumerator()
			{
				return new ConnectedOperandsEnumerator(this);
			}
		}
		#endregion
		#endregion
	}
}
