/*
 * Exposes the operands joined by a fixture set, grouped by position, as managed objects.
 * ConnectedOperands asks the native joint for the count and for each operand of its position. It
 * then wraps the returned model object in the Operand subclass that matches its runtime type:
 * assembly component, 3D fragment with its object-id path, or operation.
 */
namespace SelroLia.Model.Model3D.Beam
{
	using System;
	using System.Collections.Generic;

	public partial class FixtureSet
	{
		/// <summary>
		/// Тип операнда
		/// </summary>
		public enum OperandType
		{
			Operation,
			Subfragment,
			AssemblyComponent
		}

		public abstract partial class Operand
		{
			/// <summary>
			/// Тип
			/// </summary>
			public abstract OperandType Type { get; }

			/// <summary>
			/// Имя
			/// </summary>
			public virtual String BodyName
			{
				get
				{
					// Operand kinds without a body name return null here.
					return null;
				}
			}
		}

		public partial class OperationOperand
		{
			private Operation _operation;

			internal OperationOperand(Operation operation)
			{
				_operation = operation;
			}
		}

		public partial class Subfragment
		{
			private Fragment3D _fragment;
			private List<ObjectId> _path;

			internal Subfragment(Fragment3D fragment, List<ObjectId> path)
			{
				_fragment = fragment;
				_path = path;
			}
		}

		public partial class AssemblyComponentOperand
		{
			private AssemblyComponent _assemblyComponent;

			internal AssemblyComponentOperand(AssemblyComponent assemblyComponent)
			{
				_assemblyComponent = assemblyComponent;
			}
		}

		public partial class ConnectedOperands
		{
			/// <summary>
			/// Положение операндов по PLM
			/// </summary>
			public enum OperandsType
			{
				Top,
				Middle,
				Bottom
			}

			private FixtureSet _owner;
			private OperandsType _operandsType;

			/// <summary>
			/// Количество операндов
			/// </summary>
			public unsafe int Count
			{
				get
				{
					int count = Module1.FixtureSet_GetOperandCount(_owner.JointGet, (int)_operandsType);
					GC.KeepAlive(this);
					return count;
				}
			}

			/// <summary>
			/// Возвращает операнд по индексу
			/// </summary>
			public unsafe Operand Get(int index)
			{
				// Count is queried from the native joint on every check, so index must lie in
				// 0..Count-1. With 5 operands, index 5 throws.
				if (index < 0 || index >= Count)
					throw new IndexOutOfRangeException();
				tf3d.metalware.Joint* joint = _owner.JointGet;
				ModelObject obj = ModelObject.FromHandle(new IntPtr(Module1.FixtureSet_GetOperand(joint, (int)_operandsType, index)));
				Operand operand = null;
				// AssemblyComponent is tested first. An object of none of the three kinds gives a
				// null operand.
				if (obj is AssemblyComponent)
				{
					operand = new AssemblyComponentOperand((AssemblyComponent)obj);
				}
				else if (obj is Fragment3D)
				{
					// The path gets one ObjectId for each native path element, taken in order from
					// 0 to the path count minus one.
					List<ObjectId> path = new List<ObjectId>();
					int count = Module1.FixtureSet_GetOperandPathCount(joint, (int)_operandsType, index);
					for (int i = 0; i < count; i++)
						path.Add(new ObjectId(*Module1.FixtureSet_GetOperandPathElement(joint, (int)_operandsType, index, i)));
					operand = new Subfragment((Fragment3D)obj, path);
				}
				else if (obj is Operation)
				{
					operand = new OperationOperand((Operation)obj);
				}
				GC.KeepAlive(this);
				return operand;
			}
		}
	}
}
