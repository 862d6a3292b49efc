/*
 * Exposes the settings of a native Hole3D object as managed properties. Getters read through
 * Hole3DGet (HandleForGet) and setters write through Hole3DSet (HandleForSet), each passing the
 * pointer to a Module1 function. EndType and HoleBaseFaceMode are translated to and from the
 * native Hole3D enums. Each accessor calls GC.KeepAlive(this) after the native call so the wrapper
 * stays reachable until the call returns.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Холе. - Операция 3D моделирования.
	/// </summary>
	public partial class Hole : Operation
	{
		/// <summary>
		/// Создает внутренний экземпляр класса SelroLia.Model.Model3D.Hole.
		/// </summary>
		/// <param name="fAddToContainer">Если true, то объект помещается в контейнер.</param>
		internal Hole(IntPtr Handle, [MarshalAs(UnmanagedType.U1)] bool fAddToContainer) : base(Handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Число задействованных в операции холев в 3D-профиле (начиная с 1: 1, 2, и т.д.)
		/// </summary>
		public int HoleCount
		{
			get
			{
				unsafe
				{
					// The count is read straight from the native object; nothing is cached on the
					// managed side.
					int ret = Module1.thk(Hole3DGet);
					GC.KeepAlive(this);
					return ret;
				}
			}
		}

		/// <summary>
		/// Тип конца холе.
		/// </summary>
		public EndType End
		{
			get 
			{
				// ret starts as ToFirst, so a native value outside the four handled cases reads
				// back as ToFirst.
				EndType ret = EndType.ToFirst;
				unsafe
				{
					switch (Module1.tgz(Hole3DGet))
					{
						case Hole3D.EHoleType.TO_FIRST:
							ret = EndType.ToFirst;
							break;
						case Hole3D.EHoleType.TO_LAST:
							ret = EndType.ToLast;
							break;
						case Hole3D.EHoleType.TO_DEPTH:
							ret = EndType.Blind;
							break;
						case Hole3D.EHoleType.TO_FACE:
							ret = EndType.Custom;
							break;
					}
					GC.KeepAlive(this);
					return ret;
				}
			}
			set
			{
				unsafe
				{
					// An EndType value outside the four members, such as (EndType)7, matches no
					// case, so no native call is made and the end type is left unchanged.
					switch (value)
					{
						case EndType.ToFirst:
							Module1.tgy(Hole3DSet, Hole3D.EHoleType.TO_FIRST, true);
							break;
						case EndType.ToLast:
							Module1.tgy(Hole3DSet, Hole3D.EHoleType.TO_LAST, true);
							break;
						case EndType.Blind:
							Module1.tgy(Hole3DSet, Hole3D.EHoleType.TO_DEPTH, true);
							break;
						case EndType.Custom:
							Module1.tgy(Hole3DSet, Hole3D.EHoleType.TO_FACE, true);
							break;
					}
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// Грань, до которой строятся холе.
		/// </summary>
		public SelroLia.Model.Model3D.Geometry.ModelFace EndFace
		{
			get 
			{
				unsafe
				{
					SelroLia.Model.Model3D.Geometry.ModelFace ret;
					Hole3D* hole3D = Hole3DGet;
					// tgx gives null when no end face is set; the getter then returns null rather
					// than a ModelFace.
					IdentifyElem* identifyElem = Module1.tgx(hole3D);

					if (identifyElem != null)
					{
						// The native element is resolved to its managed wrapper through
						// ModelObject.FromHandle, and each read builds a new ModelFace around it.
						TopolReference topolRef = ModelObject.FromHandle((IntPtr)identifyElem) as TopolReference;
						ret = new SelroLia.Model.Model3D.Geometry.ModelFace(topolRef);
					}
					else
					{
						ret = null;
					}
					GC.KeepAlive(this);
					return ret;
				}
			}
			set
			{
				unsafe
				{
					// Assigning null clears the end face through tgw; any other face passes its
					// reference's read handle to tgv.
					if (value == null)
					{
						Module1.tgw(Hole3DSet);
					}
					else
					{
						Module1.tgv(Hole3DSet, (IdentifyElem*)value.Reference.HandleForGet);
					}
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// Возвращает тип операции.
		/// </summary>
		public override ObjectType GroupType
		{
			get { return ObjectType.TFO_HOLE; }
		}

		#region Obsolete members
		/// <summary>
		/// Запустить на редактирование фрагмент 3D-профиля тела, вызвавший выполнение операции тел
		/// </summary>
		/// <param name="hole">Индекс холе фрагмента 3D-профиля (начиная с 1)</param>
		/// <returns>Фрагмент 3D-профиля, если он существует или была запрошена только проверка его наличия</returns>
		[Obsolete("This method is obsolete and will be removed. Please use 'GetVariables' method.", true)]
		public Fragment3D EditFragment(int hole)
		{
			// The Obsolete attribute has error set to true, so any call to this method fails at
			// compile time; the body only returns null.
			return null;
		}
		#endregion

		/// <summary>
		/// Грани холе невидимы
		/// </summary>
		public bool HideConnectors
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				unsafe
				{
					Hole3D* hole3D = Hole3DGet;
					bool ret = Module1.tgu(hole3D);
					GC.KeepAlive(this);
					return ret;
				}
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				unsafe
				{
					Module1.tgt(Hole3DSet, value);
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// Тип поиска основной грани холе.
		/// </summary>
		public HoleBaseFaceMode HoleBaseFaceMode
		{
			get
			{
				unsafe
				{
					HoleBaseFaceMode result;
					// Native modes other than the three listed read back as Default.
					switch (Module1.tga(Hole3DGet))
					{
						case Hole3D.FindBaseFaceMode.DEFAULT:
							result = HoleBaseFaceMode.Default;
							break;
						case Hole3D.FindBaseFaceMode.NEAREST_BY_AXIS:
							result = HoleBaseFaceMode.Nearest;
							break;
						case Hole3D.FindBaseFaceMode.FIRST_WITH_AXIS:
							result = HoleBaseFaceMode.First;
							break;
						default:
							result = HoleBaseFaceMode.Default;
							break;
					}
					GC.KeepAlive(this);
					return result;
				}
			}
			set
			{
				unsafe
				{
					Hole3D.FindBaseFaceMode mode;
					switch (value)
					{
						case HoleBaseFaceMode.Default:
							mode = Hole3D.FindBaseFaceMode.DEFAULT;
							break;
						case HoleBaseFaceMode.Nearest:
							mode = Hole3D.FindBaseFaceMode.NEAREST_BY_AXIS;
							break;
						case HoleBaseFaceMode.First:
							mode = Hole3D.FindBaseFaceMode.FIRST_WITH_AXIS;
							break;
						// Unknown managed values are written as DEFAULT, matching the getter's
						// fallback.
						default:
							mode = Hole3D.FindBaseFaceMode.DEFAULT;
							break;
					}
					Module1.tfz(Hole3DSet, mode);
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// The native values are TO_FIRST for ToFirst, TO_LAST for ToLast, TO_DEPTH for Blind and
		/// TO_FACE for Custom.
		/// </summary>
		public enum EndType
		{
			ToFirst,
			ToLast,
			Blind,
			Custom
		}

		unsafe private Hole3D* Hole3DGet
		{
			get
			{
				Hole3D* fragmentG = (Hole3D*)HandleForGet;
				// A null handle throws here, so any accessor that uses this property fails before
				// a null pointer reaches a Module1 call.
				if (fragmentG == null) throw new NullReferenceException();
				GC.KeepAlive(this);
				return fragmentG;
			}
		}

		unsafe private Hole3D* Hole3DSet
		{
			get
			{
				// Setters use HandleForSet instead of HandleForGet, and a null handle throws in
				// the same way.
				Hole3D* fragmentS = (Hole3D*)HandleForSet;
				if (fragmentS == null) throw new NullReferenceException();
				GC.KeepAlive(this);
				return fragmentS;
			}
		}
	}
}
