/*
 * Wraps a native 3D fragment operation for managed callers. Reads get the native object through
 * FragOperGet and writes through FragOperSet; each member casts it to the native type its Module1
 * call expects and pins this with GC.KeepAlive until the call returns. Many members convert the
 * operation to its 2D fragment handle and delegate to the managed Model2D.Fragment that
 * ModelObject.FromHandle returns, falling back to null or a default when there is no 2D fragment.
 * The nested FreedomProperty maps boolean flags onto freedom bits and limit entries.
 * ClearUDFParameters runs whenever an edit completes, ends or is cancelled.
 */
#pragma warning disable CS1591
#pragma warning disable CS8981

using System;
using System.Collections.Generic;
using SelroLia.Model;
using SelroLia.Model.Model2D;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// 3D фрагмент.
	/// </summary>
	public partial class Fragment3D : Operation
	{
		/// <summary>
		/// Получить 2D фрагмент
		/// </summary>
		internal unsafe FRAGMENT* GetFragment2D()
		{
			// The pointer comes from FragOperGet, so a null read handle throws before the
			// conversion runs. Other members check this same conversion for null, so callers of
			// this method should check too.
			var result = 
				Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
			// Keeps this wrapper reachable until the native call has returned, so the garbage
			// collector cannot reclaim it while the raw pointer taken from it is still in use.
			GC.KeepAlive(this);
			return result;
		}

#pragma warning disable 0618

		internal Fragment3D(IntPtr Handle, bool fAddToContainer)
			: base(Handle, fAddToContainer)
		{
		}
#pragma warning restore 0618

		protected override bool Complete()
		{
			// All three overrides here call ClearUDFParameters before the base method. Completion,
			// ending and cancelling an edit therefore reach the base handling with the UDF
			// parameters already cleared.
			ClearUDFParameters();
			return base.Complete();
		}

		protected override void OnEndChanges()
		{
			ClearUDFParameters();

			base.OnEndChanges();
		}

		protected override void OnCancelChanges()
		{
			ClearUDFParameters();

			base.OnCancelChanges();
		}

		public partial class FreedomProperty
		{
			public bool EnableMovementX
			{
				// Reads true only when the MovementX bit is set in the mask that GetFreedoms
				// returns. The setter passes just that one bit to SetFreedoms or ResetFreedoms.
				// The Y and Z movement properties repeat this pattern with their own bits.
				get { return ((GetFreedoms() & FreedomsType.MovementX) == FreedomsType.MovementX); }
				set
				{
					if (value == true)
						SetFreedoms(FreedomsType.MovementX);
					else
						ResetFreedoms(FreedomsType.MovementX);
				}
			}
			public bool EnableMovementY
			{
				get { return ((GetFreedoms() & FreedomsType.MovementY) == FreedomsType.MovementY); }
				set
				{
					if (value == true)
						SetFreedoms(FreedomsType.MovementY);
					else
						ResetFreedoms(FreedomsType.MovementY);
				}
			}
			public bool EnableMovementZ
			{
				get { return ((GetFreedoms() & FreedomsType.MovementZ) == FreedomsType.MovementZ); }
				set
				{
					if (value == true)
						SetFreedoms(FreedomsType.MovementZ);
					else
						ResetFreedoms(FreedomsType.MovementZ);
				}
			}
			// вращательные
			public bool EnableRotationX
			{
				// Rotation freedoms use the same bit test with the RotationX, RotationY and
				// RotationZ members of FreedomsType.
				get { return ((GetFreedoms() & FreedomsType.RotationX) == FreedomsType.RotationX); }
				set
				{
					if (value == true)
						SetFreedoms(FreedomsType.RotationX);
					else
						ResetFreedoms(FreedomsType.RotationX);
				}
			}
			public bool EnableRotationY
			{
				get { return ((GetFreedoms() & FreedomsType.RotationY) == FreedomsType.RotationY); }
				set
				{
					if (value == true)
						SetFreedoms(FreedomsType.RotationY);
					else
						ResetFreedoms(FreedomsType.RotationY);
				}
			}
			public bool EnableRotationZ
			{
				get { return ((GetFreedoms() & FreedomsType.RotationZ) == FreedomsType.RotationZ); }
				set
				{
					if (value == true)
						SetFreedoms(FreedomsType.RotationZ);
					else
						ResetFreedoms(FreedomsType.RotationZ);
				}
			}
			// перемещения
			public bool XMovement
			{
				// The getter reads only the XBegin limit, but the setter changes XBegin and XEnd
				// together. If the two are changed separately elsewhere, this property reports
				// XBegin alone. Y and Z work the same way.
				get { return GetLimits(LimitsType.XBegin); }
				set
				{
					if (value == true)
					{
						SetLimits(LimitsType.XBegin);
						SetLimits(LimitsType.XEnd);
					}
					else
					{
						ResetLimits(LimitsType.XBegin);
						ResetLimits(LimitsType.XEnd);
					}
				}
			}
			public bool YMovement
			{
				get { return GetLimits(LimitsType.YBegin); }
				set
				{
					if (value == true)
					{
						SetLimits(LimitsType.YBegin);
						SetLimits(LimitsType.YEnd);
					}
					else
					{
						ResetLimits(LimitsType.YBegin);
						ResetLimits(LimitsType.YEnd);
					}
				}
			}
			public bool ZMovement
			{
				get { return GetLimits(LimitsType.ZBegin); }
				set
				{
					if (value == true)
					{
						SetLimits(LimitsType.ZBegin);
						SetLimits(LimitsType.ZEnd);
					}
					else
					{
						ResetLimits(LimitsType.ZBegin);
						ResetLimits(LimitsType.ZEnd);
					}
				}
			}
			// вращения
			public bool XRotation
			{
				// Each rotation axis has a single limit member, so the getter and setter touch
				// only XRotation.
				get { return GetLimits(LimitsType.XRotation); }
				set
				{
					if (value == true)
					{
						SetLimits(LimitsType.XRotation);
					}
					else
					{
						ResetLimits(LimitsType.XRotation);
					}
				}
			}
			public bool YRotation
			{
				get { return GetLimits(LimitsType.YRotation); }
				set
				{
					if (value == true)
					{
						SetLimits(LimitsType.YRotation);
					}
					else
					{
						ResetLimits(LimitsType.YRotation);
					}
				}
			}
			public bool ZRotation
			{
				get { return GetLimits(LimitsType.ZRotation); }
				set
				{
					if (value == true)
					{
						SetLimits(LimitsType.ZRotation);
					}
					else
					{
						ResetLimits(LimitsType.ZRotation);
					}
				}
			}

			internal FreedomProperty(Fragment3D fragment)
			{
				// Binds the wrapper to the fragment it was created from; the freedom and limit
				// helpers act on it.
				m_pFragment = fragment;
			}
		}

		public FreedomProperty FreedomPropertyContainer
		{
			get
			{
				// Each read builds a new wrapper, so two reads give distinct objects bound to the
				// same fragment.
				return new FreedomProperty(this);
			}
		}

		public unsafe void FixByFragmentLCS(string sourceLCSName, LCS targetLCS)
		{
			// A null targetLCS becomes a null native pointer instead of being dereferenced. Going
			// through FragOperSet means its null and 2D write-handle checks run before the native
			// call.
			Module1.FragmentFixByFragmentLCS(FragOperSet, sourceLCSName,
				targetLCS != null ? (LCSystem2Dto3D*)targetLCS.HandleForGet : null);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Закрепляет фрагмент по рабочей плоскости
		/// </summary>
		/// \param Workplane Рабочая плоскость
		public unsafe void FixByWorkplane(Workplane Workplane)
		{
			// Uses the fragment's write handle and the workplane's read handle, and passes true as
			// the last argument of the contact call.
			Module1.ContactTfFragment3DBaseAndEuclideanWorkplane((Fragment3DBase*)FragOperSet, (EuclideanWorkplane*)Workplane.HandleForGet, true);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// рабочая плоскость
		/// </summary>
		public unsafe Workplane Workplane
		{
			get
			{
				// A null native workplane returns null. Otherwise the pointer is mapped back to
				// its managed wrapper, and the as cast yields null if that wrapper is not a
				// Workplane.
				EuclideanWorkplane* pTfEuclideanWorkplane = Module1.TfFragOperGetEuclideanWorkplane((CTFTransfObj*)FragOperGet);

				if (pTfEuclideanWorkplane != null)
				{
					var result = ModelObject.FromHandle((IntPtr)pTfEuclideanWorkplane) as Workplane;
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return null;
			}
		}

		/// <summary>
		/// Способ закрепления 3D фрагмента
		/// </summary>
		public unsafe FixingType Fixing
		{
			get
			{
				var fixingByBtuType = Module1.TfFragOperGetFixingType((CTFTransfObj*)FragOperGet);
				// Native codes 316 and 322 map to ByWorkplane and ByAssemblyLCS, and 326 maps to
				// ByFragmentLCS. Every other code, including unknown ones, reports NotFixed.
				switch (fixingByBtuType)
				{
					case 316:
						return FixingType.ByWorkplane;
					case 322:
						return FixingType.ByAssemblyLCS;
					default:
						return (fixingByBtuType == 326 ? FixingType.ByFragmentLCS : FixingType.NotFixed);
				}
			}
		}

		public unsafe Guid Guid
		{
			get
			{
				// Goes from the operation to its base 3D fragment, then to that fragment's
				// category, then to the category's base UID, and returns that UID's Guid.
				var result = Module1.TfUIDGetGuid(Module1.TfGraphicCategoryGetBaseUID(Module1.TfFragmentGetCategory(Module1.ConvertFragmentToTfFragment3DBase((Fragment3DBase*)FragOperGet))));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Показывается ли 3D фрагмент на контрольном чертеже
		/// </summary>
		public unsafe bool ShowOn2D
		{
			get
			{
				// Negates the native mark-off flag of the 2D fragment, so true means the fragment
				// is not marked off.
				var result = !Module1.TfFragment2DGetMarkOff(Module1
					.TfFragOperGetFragment(Module1.ConvertFragmentToTfFragment3DBase((Fragment3DBase*)FragOperGet)));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Учитывать статус компонента из 2D чертежа
		/// </summary>
		public unsafe bool UseFragmentStatus
		{
			get
			{
				// Reports the native component flag of the same 2D fragment that ShowOn2D reads.
				var result = Module1.TfFragment2DIsComponent(
					Module1.TfFragOperGetFragment(Module1.ConvertFragmentToTfFragment3DBase((Fragment3DBase*)FragOperGet)));
				GC.KeepAlive(this);
				return result;
			}
		}

		/// <summary>
		/// Задавать объекту цвет из 3D модели
		/// </summary>
		public unsafe bool UseColorFromSource
		{
			get
			{
				// The native flag has the opposite sense. The getter negates it and the setter
				// writes !value, so setting true stores false in use-color-from-state.
				var result = !Module1.TfObjectVisualPropertyUseColorFromState(
					(ObjectVisualProperty*)Module1.TfOperation3DBaseGetObjectVisual((Operation3DBase*)FragOperGet));
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.TfObjectVisualPropertySetUseColorFromState(
					(ObjectVisualProperty*)Module1.TfOperation3DBaseGetObjectVisual((Operation3DBase*)FragOperSet), !value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Задавать атрибуты из модели
		/// </summary>
		public unsafe bool AttributesFromSource
		{
			get
			{
				// Unlike UseColorFromSource, the use-properties flag passes through unchanged in
				// both directions.
				var result = Module1.TfObjectVisualPropertyGetUseProperties(
					(ObjectVisualProperty*)Module1.TfOperation3DBaseGetObjectVisual((Operation3DBase*)FragOperGet));
				GC.KeepAlive(this);
				return result;
			}
			set
			{
				Module1.TfObjectVisualPropertySetUseProperties(
					(ObjectVisualProperty*)Module1.TfOperation3DBaseGetObjectVisual((Operation3DBase*)FragOperSet), value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Работа с параметрами 3D сколка
		/// </summary>
		public References Reference
		{
			// Builds a new References wrapper on every read.
			get { return new References(this); }
		}

		public override ObjectType GroupType
		{
			get { return ObjectType.Fragment3D; }
		}

		/// <summary>
		/// Получить значение переменной
		/// </summary>
		/// <param name="name">Имя переменной</param>
		/// <param name="forSet">Если true, будет открыта версия для изменения</param>
		/// <param name="onlyExternal">Выдать только внешние переменные</param>
		/// <returns></returns>
		public unsafe FragmentVariableValue GetVariableValue(string name, bool forSet, bool onlyExternal)
		{
			// A null or empty name returns null without any native call.
			if (string.IsNullOrEmpty(name))
			{
				GC.KeepAlive(this);
				return null;
			}

			// forSet picks the handle and is also passed on to the native call. A write request
			// therefore goes through FragOperSet and its checks.
			var result = Module1.GetFragOperVariableValue(forSet ? FragOperSet : FragOperGet, name, forSet, onlyExternal);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Получить значение переменной
		/// </summary>
		/// <param name="name">Имя переменной</param>
		/// <param name="forSet">Если true, будет открыта версия для изменения</param>
		/// <returns></returns>
		public unsafe FragmentVariableValue GetVariableValue(string name, bool forSet)
		{
			if (string.IsNullOrEmpty(name))
			{
				GC.KeepAlive(this);
				return null;
			}

			// Same as the three-argument overload with onlyExternal set to false.
			var result = Module1.GetFragOperVariableValue(forSet ? FragOperSet : FragOperGet, name, forSet, false);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Получить переменные
		/// </summary>
		public unsafe ICollection<FragmentVariableValue> GetVariables()
		{
			// Returns null when the operation has no 2D fragment. Otherwise it builds
			// FragmentVariables over a parameter owner created from the 2D fragment's wrapper,
			// passing true for both flags.
			FRAGMENT* pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
			if (pFragment != null)
			{
				var result = new FragmentVariables(SelroLia.Model.Model2D.Fragment.CreateFragmentParameterOwner(ModelObject.FromHandle((IntPtr)pFragment)), true, true);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return null;
		}

		/// <summary>
		/// Установленные переменные фрагмента
		/// </summary>
		[Obsolete("This property is obsolete and will be removed. Please use 'GetVariables' method.")]
		public unsafe FragmentVariableValues VariableValues
		{
			get
			{
				FRAGMENT* pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
				if (pFragment != null)
				{
					// Returns null without a 2D fragment. The collection wraps the 2D fragment's
					// managed object directly.
					var result = new FragmentVariableValues(ModelObject.FromHandle((IntPtr)pFragment));
					GC.KeepAlive(this);
					return result;
				}

				return null;
			}
		}

		/// <summary>
		/// Обновить свойства варьируемых параметров из сопровождающего документа
		/// </summary>
		public bool UpdateVariablesFromFragmentDocument()
		{
			// Delegates to the one-argument overload with true.
			return UpdateVariablesFromFragmentDocument(true);
		}

		/// <summary>
		/// Получить открытый сопровождающий файл
		/// </summary>
		/// <param name="substitute">вернуть открытый документ со всеми варьируемыми параметрами</param>
		public Document GetFragmentDocument(bool substitute)
		{
			// Delegates with false as the second argument.
			return GetFragmentDocument(substitute, false);
		}

		/// <summary>
		/// Вызывает диалог редактирования ассоциативных параметров
		/// </summary>
		/// <param name="check">Выдавать ли ошибку в случае, когда неизвестно, есть ли динамические параметры</param>
		/// <returns></returns>
		public UDF EditAssocParams(bool check)
		{
			// The editor is created on the first call and cached in _udf. Later calls return the
			// cached editor and ignore their check argument, so the first caller's check value
			// applies until the cache is reset.
			if (_udf == null) { _udf = new UDF(this, check); }
			return _udf;
		}

		public void ClearUDF()
		{
			// Copies _udf to a local, then sets the Value of each topological or model parameter
			// under the root to null and skips items of other kinds. ClearUDFParameters runs even
			// when there is no editor or root.
			var udf = _udf;
			if (udf != null && udf.Root != null)
			{
				// Параметры
				foreach (var item in udf.Root)
				{
					var topolParam = item as UDF.TopolParameter;
					if (topolParam != null)
					{
						topolParam.Value = null;
						continue;
					}

					var modelParam = item as UDF.ModelParameter;
					if (modelParam != null)
						modelParam.Value = null;
				}
			}

			ClearUDFParameters();
		}

		/// <summary>
		/// Работа с обработкой 3D сколка
		/// </summary>
		public FragmentProcessing Processing
		{
			// Builds a new FragmentProcessing wrapper on every read.
			get { return new FragmentProcessing(this); }
		}

		/// <summary>
		/// Получить открытый сопровождающий cdo файл
		/// </summary>
		/// <param name="options">опции открываемого 3D сколка</param>
		public unsafe Document OpenPart(SelroLia.Model.Model2D.Fragment.OpenPartOptions options)
		{
			// Delegates to the 2D fragment's OpenPart with the given options, and returns null
			// when the operation has no 2D fragment.
			FRAGMENT* pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
			if (pFragment != null)
			{
				var result = ((SelroLia.Model.Model2D.Fragment)ModelObject.FromHandle((IntPtr)pFragment)).OpenPart(options);
				GC.KeepAlive(this);
				return result;
			}

			GC.KeepAlive(this);
			return null;
		}

		/// <summary>
		/// Получить открытый сопровождающий cdo файл
		/// </summary>
		public unsafe Document OpenPart()
		{
			// Same delegation using the 2D fragment's OpenPart overload with no options.
			FRAGMENT* pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
			if (pFragment != null)
			{
				var result = ((SelroLia.Model.Model2D.Fragment)ModelObject.FromHandle((IntPtr)pFragment)).OpenPart();
				GC.KeepAlive(this);
				return result;
			}

			GC.KeepAlive(this);
			return null;
		}

		public unsafe SelroLia.Model.Model2D.Fragment.FileUserData GetUserBomData(bool onlyVisible)
		{
			// Forwards onlyVisible to the 2D fragment's GetUserBomData, and returns null when the
			// operation has no 2D fragment.
			FRAGMENT* pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
			if (pFragment != null)
			{
				var result = ((SelroLia.Model.Model2D.Fragment)ModelObject.FromHandle((IntPtr)pFragment)).GetUserBomData(onlyVisible);
				GC.KeepAlive(this);
				return result;
			}
			GC.KeepAlive(this);
			return null;
		}

		/// <summary>
		/// Включается ли в спецификацию, создаваемую функцией "Новая спецификация" (Includes)
		/// </summary>
		public unsafe IncludeInBom IncludeInNewBom
		{
			get
			{
				// Both accessors resolve the 2D fragment through the read handle, so the setter
				// writes through the 2D wrapper without FragOperSet's checks.
				FRAGMENT * pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
				if (pFragment != null)
				{
					var result = ((SelroLia.Model.Model2D.Fragment)ModelObject.FromHandle((IntPtr)pFragment)).IncludeInNewBom;
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				// Without a 2D fragment the getter reports NotIncluded and the setter does
				// nothing.
				return  IncludeInBom.NotIncluded;
			}
			set
			{
				FRAGMENT * pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
				if (pFragment != null)
					((SelroLia.Model.Model2D.Fragment) ModelObject.FromHandle((IntPtr) pFragment)).IncludeInNewBom = value;
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Включается ли в специфическую спецификацию (Includes by spesification)
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("IncludeInSpecificBom")]
		public unsafe IncludeInBom this[string bomName]
		{
			get
			{
				FRAGMENT * pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
				if (pFragment != null)
				{
					// bomName goes unchanged to the 2D fragment's indexer. IndexerName exposes
					// this indexer as IncludeInSpecificBom to languages that need a named
					// property. Without a 2D fragment it reads NotIncluded and ignores writes.
					var result = ((SelroLia.Model.Model2D.Fragment)ModelObject.FromHandle((IntPtr)pFragment))[bomName];
					GC.KeepAlive(this);
					return result;
				}
				GC.KeepAlive(this);
				return IncludeInBom.NotIncluded;
			}
			set
			{
				FRAGMENT * pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)FragOperGet);
				if (pFragment != null)
					((SelroLia.Model.Model2D.Fragment) ModelObject.FromHandle((IntPtr) pFragment))[bomName] = value;
				GC.KeepAlive(this);
			}
		}

		internal unsafe FragOper* FragOperGet
		{
			get
			{
				FragOper* result = (FragOper*) HandleForGet;
				// A null read handle throws NullReferenceException here. Every member reading
				// through this property therefore fails before any native call gets a null
				// pointer.
				if (result == null)
					throw new NullReferenceException();
				GC.KeepAlive(this);
				return result;
			}
		}

		internal unsafe FragOper* FragOperSet
		{
			get
			{
				FragOper* result = (FragOper*) HandleForSet;
				if (result == null)
					throw new NullReferenceException();
				// Throws for a null write handle, and also when the operation has a 2D fragment
				// whose managed wrapper returns a zero write handle. Writes therefore need write
				// handles for both the operation and its 2D fragment.
				var pFragment = Module1.ConvertFragment3DBaseToFRAGMENT((Fragment3DBase*)result);
				if (pFragment != null)
				{
					if (ModelObject.FromHandle((IntPtr) pFragment).HandleForSet == IntPtr.Zero)
						throw new NullReferenceException();
				}

				GC.KeepAlive(this);
				return result;
			}
		}
	}
}
