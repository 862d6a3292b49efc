namespace SelroLia.Model.Model3D
{
	using System;
	using System.Collections;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Edge blending. - 3D modeling operation.
	/// </summary>
	public partial class EdgeBlending : Operation
	{
		/// <summary>
		/// Declares the stored data for a position value in a variable radii data collection.
		/// </summary>
		public partial class PositionData
		{
			/// <summary>
			/// Initializes a new instance of an edge blend position data with specified values.
			/// </summary>
			/// <param name="position">Position where the blend is to be applied.</param>
			/// <param name="radius1">Blend radius at the current position.</param>
			/// <param name="radius2">Second radius. It is used to define an even surface.</param>
			/// <param name="rho">Blend rho shape parameter. Can take values from 0 to 1.
			/// By default the value of the current position rho parameter is used.</param>
			public PositionData(Parameter position, Parameter radius1, Parameter radius2, Parameter rho)
			{
				// Any null argument throws ArgumentNullException without naming the parameter.
				if (position == null || radius1 == null || radius2 == null || rho == null)
				{
					throw new ArgumentNullException();
				}
				this.position_ = position;
				this.radius1_ = radius1;
				this.radius2_ = radius2;
				this.rho_ = rho;
			}

			/// <summary>
			/// Initializes a new instance of an edge blend position data with specified values.
			/// </summary>
			/// <param name="position">Position where the blend is to be applied.</param>
			/// <param name="radius1">Blend radius at the current position.</param>
			/// <param name="radius2">Second radius. It is used to define an even surface.</param>
			public PositionData(Parameter position, Parameter radius1, Parameter radius2)
			{
				if (position == null || radius1 == null || radius2 == null)
				{
					throw new ArgumentNullException();
				}
				this.position_ = position;
				this.radius1_ = radius1;
				this.radius2_ = radius2;
				// Rho is not given here, so a new parameter with defaultRho, 0.5, is used.
				this.rho_ = new Parameter(defaultRho);
			}

			/// <summary>
			/// Initializes a new instance of an edge blend position data with specified values.
			/// </summary>
			/// <param name="position">Position where the blend is to be applied.</param>
			/// <param name="radius">Blend radius at the current position.</param>
			public PositionData(Parameter position, Parameter radius)
			{
				// Both radii get the same parameter object, and rho gets defaultRho.
				if (position == null || radius == null)
				{
					throw new ArgumentNullException();
				}
				this.position_ = position;
				this.radius1_ = radius;
				this.radius2_ = radius;
				this.rho_ = new Parameter(defaultRho);
			}

			#region Properties

			/// <summary>
			/// Gets the position parameter.
			/// </summary>
			public Parameter Position
			{
				get { return position_; }
			}

			/// <summary>
			/// Gets the first radius parameter.
			/// </summary>
			public Parameter Radius1
			{
				get { return radius1_; }
			}

			/// <summary>
			/// Gets the second radius parameter.
			/// </summary>
			public Parameter Radius2
			{
				get { return radius2_; }
			}

			/// <summary>
			/// Gets the rho shape parameter.
			/// </summary>
			public Parameter Rho
			{
				get { return rho_; }
			}

			#endregion

			/// <summary>
			/// Default rho shape parameter value.
			/// </summary>
			static private double defaultRho;

			/// <summary>
			/// Explicit static constructor to tell C# compiler not to mark type as beforefieldinit.
			/// </summary>
			static PositionData()
			{
				// 0.5 lies inside the 0 to 1 range documented for rho.
				PositionData.defaultRho = 0.5;
			}

			internal Parameter position_;
			internal Parameter radius1_;
			internal Parameter radius2_;
			internal Parameter rho_;
		}

		/// <summary>
		/// Abstract base class for topology variable attribute.
		/// </summary>
		public abstract partial class Attribute
		{
			/// <summary>
			/// Initializes a new instance of the topology attribute.
			/// </summary>
			public Attribute()
			{
			}

			public abstract BlendType Type { get; }
		}

		/// <summary>
		/// The common constant radius attribute.
		/// </summary>
		public partial class ConstantBlendAttribute : Attribute
		{
			/// <summary>
			/// Gets the topology attribute type.
			/// </summary>
			override public BlendType Type
			{
				get
				{
					return BlendType.Constant;
				}

			}

			/// <summary>
			/// Gets the topology blend radius.
			/// </summary>
			public Parameter Radius
			{
				get
				{
					return radius_;
				}

			}

			/// <summary>
			/// Gets the topology start setback distance.
			/// </summary>
			public Parameter SetbackStart
			{
				get
				{
					return setbackStart_;
				}

			}

			/// <summary>
			/// Gets the topology end setback distance.
			/// </summary>
			public Parameter SetbackEnd
			{
				get
				{
					return setbackEnd_;
				}

			}

			internal Parameter radius_;
			internal Parameter setbackStart_;
			internal Parameter setbackEnd_;
		}

		/// <summary>
		/// The common variable radius attribute.
		/// </summary>
		public partial class VariableBlendAttribute : Attribute
		{

			/// <summary>
			/// Gets the topology attribute type.
			/// </summary>
			public override BlendType Type
			{
				get
				{
					return BlendType.Variable;
				}

			}

			/// <summary>
			/// Adds a position to the variable radius data collection.
			/// </summary>
			/// <param name="data">Position data to be added.</param>
			public void AddPosition(PositionData data)
			{
				if (data == null)
				{
					throw new ArgumentNullException();
				}
				// The position value must lie in 0 to 100 inclusive. The check runs before the
				// list is touched, so a rejected call changes nothing.
				if (data.Position.Value < 0 || data.Position.Value > 100)
				{
					throw new ArgumentOutOfRangeException();
				}

				// The list is created on first use for attributes not built by createBlendAttrib.
				if (positionDataArray_ == null)
				{
					positionDataArray_ = new ArrayList();
				}

				// Insertion index, starting at 1 so the first entry is never displaced. The scan
				// stops at the first entry with a smaller position value and the new data goes
				// before it. Entries therefore stay in non-increasing order if they already were,
				// and equal values go after existing ones. Example: interior values 80, 40 and new
				// 60 give 80, 60, 40.
				int i = 1;

				if (1 < positionDataArray_.Count)
				{
					for (; i < positionDataArray_.Count; ++i)
					{
						// первое значение, меньшее value
						if (((PositionData)positionDataArray_[i]).Position.Value < data.Position.Value)
						{
							break;
						}
					}
				}

				// With 0 entries i becomes 0, and with 1 entry the data is appended at 1. With two
				// or more entries, when no smaller value was found the data goes before the last
				// entry, so the last entry also stays last.
				if (positionDataArray_.Count < 2)
				{
					if (i > positionDataArray_.Count)
					{
						i = positionDataArray_.Count;
					}
				}
				else if (i == positionDataArray_.Count)
				{
					i = positionDataArray_.Count - 1;
				}

				positionDataArray_.Insert(i, data);
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Removes a position from the variable radius data collection.
			/// </summary>
			/// <param name="positionIndex">Index of a postition to remove.</param>
			public void RemovePosition(int positionIndex)
			{
				// Only interior entries can be removed. Valid indexes are 1 to Count - 2, so with
				// 4 entries only 1 and 2 are accepted, and with 2 or fewer none are.
				if (positionIndex < 1 || positionIndex >= positionDataArray_.Count - 1)
				{
					throw new ArgumentOutOfRangeException();
				}

				positionDataArray_.RemoveAt(positionIndex);
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Removes all positions from the variable radius data collection.
			/// </summary>
			public void RemoveAllPositions()
			{
				// Keeps the first and last entries. With 2 entries the range is empty. With fewer,
				// the count is negative and RemoveRange throws ArgumentOutOfRangeException.
				positionDataArray_.RemoveRange(1, positionDataArray_.Count - 2);
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Changes the position at the specified index in the variable radius data collection.
			/// </summary>
			/// <param name="positionIndex">Index of a position to change.</param>
			/// <param name="data">New position data to be set.</param>
			public void SetPosition(int positionIndex, PositionData data)
			{
				if (positionIndex < 0 || positionIndex >= positionDataArray_.Count)
				{
					throw new ArgumentOutOfRangeException();
				}

				// Unlike AddPosition, this may replace any index including the first and last, and
				// the order is not re-checked.
				positionDataArray_[positionIndex] = data;
				GC.KeepAlive(this);
			}

			/// <summary>
			/// Gets a position data at the specified index in the variable radius data collection.
			/// </summary>
			/// <param name="positionIndex">Index of a position whose data is to be retrieved.</param>
			/// <returns></returns>
			public PositionData GetPosition(int positionIndex)
			{
				if (positionIndex < 0 || positionIndex >= positionDataArray_.Count)
				{
					throw new ArgumentOutOfRangeException();
				}

				// The as cast yields null rather than throwing when the entry is not a
				// PositionData.
				PositionData ret = positionDataArray_[positionIndex] as PositionData;
				GC.KeepAlive(this);
				return ret;
			}

			/// <summary>
			/// Gets the positions count in the variable radius data collection.
			/// </summary>
			public int PositionCount
			{
				get
				{
					int ret = positionDataArray_.Count;
					GC.KeepAlive(this);
					return ret;
				}
			}

			/// <summary>
			/// Gets the topology start setback distance.
			/// </summary>
			public Parameter SetbackStart
			{
				get
				{
					return setbackStart_;
				}
				internal set
				{
					setbackStart_ = value;
				}
			}

			/// <summary>
			/// Gets the topology end setback distance.
			/// </summary>
			public Parameter SetbackEnd
			{
				get
				{
					return setbackEnd_;
				}
				internal set
				{
					setbackEnd_ = value;
				}
			}

			/// <summary>
			/// The first and last entries are the fixed ends. AddPosition and the Remove methods
			/// only change the entries between them.
			/// </summary>
			internal ArrayList positionDataArray_;
			internal Parameter setbackStart_;
			internal Parameter setbackEnd_;
		}

		/// <summary>
		/// The chamfer attribute.
		/// </summary>
		public partial class ChamferAttribute : Attribute
		{
			/// <summary>
			/// Gets the topology attribute type.
			/// </summary>
			public override BlendType Type
			{
				get
				{
					return BlendType.Chamfer;
				}
			}

			/// <summary>
			/// Gets the topology blend offset.
			/// </summary>
			public Parameter Offset1
			{
				get
				{
					return offset1_;
				}
			}

			/// <summary>
			/// Gets the topology blend offset.
			/// </summary>
			public Parameter Offset2
			{
				get
				{
					return offset2_;
				}
			}

			internal Parameter offset1_;
			internal Parameter offset2_;
		}

		/// <summary>
		/// The constant length chamfer attribute.
		/// </summary>
		public partial class ChamferLengthAttribute : Attribute
		{
			/// <summary>
			/// Gets the topology attribute type.
			/// </summary>
			public override BlendType Type
			{
				get
				{
					return BlendType.ChamferLength;
				}

			}

			/// <summary>
			/// Gets the topology blend width.
			/// </summary>
			public Parameter Width
			{
				get
				{
					return width_;
				}

			}

			/// <summary>
			/// Gets the topology blend angle.
			/// </summary>
			public Parameter Angle
			{
				get
				{
					return angle_;
				}

			}

			internal Parameter width_;
			internal Parameter angle_;
		}

		/// <summary>
		/// createBlendAttrib casts the native type code straight to this enum, so the member order
		/// must match those codes.
		/// </summary>
		public enum BlendType
		{
			Constant,
			Variable,
			Chamfer,
			ChamferLength
		}

		private static unsafe EdgeBlending.Attribute createBlendAttrib(BlendAttrib* attrib)
		{
			// A null native attribute gives null, so CommonAttrib and GetAttrib can return null.
			if (attrib == null)
			{
				return null;
			}

			switch ((BlendType)Module1.BlendAttrib_GetType(attrib))
			{
				case BlendType.Constant:
				{
					ConstantBlendAttribute ret = new ConstantBlendAttribute();
					ret.radius_ = Module1.BlendAttrib_GetRadius(attrib);
					ret.setbackStart_ = Module1.BlendAttrib_GetSetbackStart(attrib);
					ret.setbackEnd_ = Module1.BlendAttrib_GetSetbackEnd(attrib);
					return ret;
				}
				case BlendType.Variable:
				{
					VariableBlendAttribute ret = new VariableBlendAttribute();
					ret.positionDataArray_ = new ArrayList();
					int count = Module1.BlendAttrib_GetPositionCount(attrib);
					for (int i = 0; i < count; ++i)
					{
						// Entries are copied in native order with the native rho, so defaultRho is
						// not applied here.
						ret.positionDataArray_.Add(new PositionData(Module1.BlendAttrib_GetPosition(attrib, i), Module1.BlendAttrib_GetRadius1(attrib, i),
							Module1.BlendAttrib_GetRadius2(attrib, i), Module1.BlendAttrib_GetRho(attrib, i)));
					}
					ret.setbackStart_ = Module1.BlendAttrib_GetSetbackStart(attrib);
					ret.setbackEnd_ = Module1.BlendAttrib_GetSetbackEnd(attrib);
					return ret;
				}
				case BlendType.Chamfer:
				{
					ChamferAttribute ret = new ChamferAttribute();
					ret.offset1_ = Module1.BlendAttrib_GetOffset1(attrib);
					ret.offset2_ = Module1.BlendAttrib_GetOffset2(attrib);
					return ret;
				}
				case BlendType.ChamferLength:
				{
					ChamferLengthAttribute ret = new ChamferLengthAttribute();
					ret.width_ = Module1.BlendAttrib_GetWidth(attrib);
					ret.angle_ = Module1.BlendAttrib_GetAngle(attrib);
					return ret;
				}
			}
			// Reached for a native type code that matches no BlendType member.
			return null;
		}

		/// <summary>
		/// Создает внутренний экземпляр класса SelroLia.Model.Model3D.EdgeBlending.
		/// </summary>
		/// <param name="fAddToContainer">Если true, то объект помещается в контейнер.</param>
		internal EdgeBlending(IntPtr handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Возвращает тип операции.
		/// </summary>
		public override ObjectType GroupType
		{
			get { return ObjectType.TFO_EDGE_BLENDING; }
		}

		/// <summary>
		/// Removes all topologies from the operation.
		/// </summary>
		public void RemoveAllTopols()
		{
			unsafe
			{
				// Mutating members go through BlendOperSet and reading members through
				// BlendOperGet. This one changes the operation, so both calls use the Set handle.
				Module1.stt(Module1.stm(this.BlendOperSet));
				Module1.suc((Operation3DBase*)BlendOperSet, ParentType.TFP_TOPOLS, 0, true);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Number of operation applied edges (topology).
		/// </summary>
		public int TopolCount
		{
			get
			{
				int affectedTopCount;
				unsafe
				{
					affectedTopCount = (int)Module1.sts(Module1.zav(this.BlendOperGet));
					GC.KeepAlive(this);
				}
				return affectedTopCount;
			}
		}

		/// <summary>
		/// Gets the blend topology attribute that is applied to all topologies.
		/// </summary>
		unsafe public EdgeBlending.Attribute CommonAttrib
		{
			get
			{
				EdgeBlending.Attribute ret = createBlendAttrib(Module1.sua(this.BlendOperGet));
				GC.KeepAlive(this);
				return ret;
			}
		}

		/// <summary>
		/// Gets the blend topology attribute that is set to the specified topology.
		/// </summary>
		/// <param name="topolIndex">Index of a topology to retrieve the attribute from.</param>
		/// <returns>The blend topology attribute.</returns>
		unsafe public EdgeBlending.Attribute GetAttrib(int topolIndex)
		{
			// TopolCount is read from native code on each check. After this test the index is
			// non-negative, so the ulong cast keeps its value.
			if (topolIndex < 0 || topolIndex >= TopolCount) throw new ArgumentOutOfRangeException();

			EdgeBlending.Attribute ret = createBlendAttrib(Module1.stq(Module1.zav(BlendOperGet), (ulong)topolIndex));
			GC.KeepAlive(this);
			return ret;
		}

		/// <summary>
		/// Whether to delete edges for the created blends.
		/// </summary>
		unsafe public bool RemoveTopologyFlag
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool ret = Module1.sto(BlendOperGet);
				GC.KeepAlive(this);
				return ret;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				Module1.stn(BlendOperSet, value);
				GC.KeepAlive(this);
			}
		}

		private unsafe BlendOper* BlendOperGet
		{
			get
			{
				BlendOper* geomChamferG = (BlendOper*)HandleForGet;
				GC.KeepAlive(this);
				return geomChamferG;
			}
		}

		private unsafe BlendOper* BlendOperSet
		{
			get
			{
				BlendOper* geomChamferS = (BlendOper*)HandleForSet;
				GC.KeepAlive(this);
				return geomChamferS;
			}
		}
	}
}
