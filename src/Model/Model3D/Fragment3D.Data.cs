/*
 * 3D fragment members that reach the native fragment operation through FragOperGet for reads and
 * FragOperSet for writes. They clear UDF parameters, pull variables from the fragment's document,
 * and open that document. Through FreedomProperty they also read or change degrees of freedom and
 * motion limits, passing flags and limit numbers to the native calls as integers.
 */
using System;
using SelroLia.Model;

namespace SelroLia.Model.Model3D
{
	public partial class Fragment3D
	{
		private UDF _udf;

		/// <summary>
		/// Способ фиксации 3D фрагмента
		/// </summary>
		public enum FixingType
		{
			NotFixed,
			ByWorkplane,
			ByAssemblyLCS,
			ByFragmentLCS
		}

		private void ClearUDFParameters()
		{
			// _udf is set to null only after its parameters are cleared. A fragment without a UDF
			// is left unchanged.
			var udf = _udf;
			if (udf != null)
			{
				udf.ClearParameters();
				_udf = null;
			}
		}

		/// <summary>
		/// Обновить свойства варьируемых параметров из сопровождающего документа
		/// </summary>
		public unsafe bool UpdateVariablesFromFragmentDocument(bool regenerate)
		{
			var result = Module1.FragOperUpdateVariablesFromDocument(FragOperSet, regenerate);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Получить открытый сопровождающий файл
		/// </summary>
		public unsafe Document GetFragmentDocument(bool substitute, bool forSet)
		{
			CGarbezo32Doc* pDocument = Module1.FragOperGetFragmentDocument(forSet ? FragOperSet : FragOperGet, substitute);
			GC.KeepAlive(this);
			// A null native document gives null. Otherwise the document manager maps the pointer
			// to its Document.
			return pDocument != null ? SelroLia.Container.Manager.GetDocument((IntPtr)pDocument) : null;
		}

		public partial class FreedomProperty
		{
			private Fragment3D m_pFragment;

			[Flags]
			private enum FreedomsType
			{
				/// <summary>
				/// The flag values are powers of two, so freedoms combine with bitwise OR.
				/// </summary>
				MovementX = 1,
				MovementY = 2,
				MovementZ = 4,
				RotationX = 8,
				RotationY = 16,
				RotationZ = 32
			}

			private enum LimitsType
			{
				XBegin,
				XEnd,
				YBegin,
				YEnd,
				ZBegin,
				ZEnd,
				XRotation,
				YRotation,
				ZRotation
			}

			private unsafe FreedomsType GetFreedoms()
			{
				var result = (FreedomsType)Module1.FragOperGetFreedoms(m_pFragment.FragOperGet);
				GC.KeepAlive(this);
				return result;
			}

			private unsafe void SetFreedoms(FreedomsType freedoms)
			{
				// Adds to the current freedoms instead of replacing them. With X movement (1) set,
				// adding Z rotation (32) stores 33.
				Module1.FragOperSetFreedoms(m_pFragment.FragOperSet, (int)(GetFreedoms() | freedoms));
				GC.KeepAlive(this);
			}

			private unsafe void ResetFreedoms(FreedomsType freedoms)
			{
				// Clears only the given bits: removing Z rotation from 33 leaves 1.
				Module1.FragOperSetFreedoms(m_pFragment.FragOperSet, (int)(GetFreedoms() & ~freedoms));
				GC.KeepAlive(this);
			}

			private unsafe bool GetLimits(LimitsType limit)
			{
				var result = Module1.FragOperGetLimit(m_pFragment.FragOperGet, (int)limit);
				GC.KeepAlive(this);
				return result;
			}

			private unsafe void SetLimits(LimitsType limit)
			{
				Module1.FragOperSetLimit(m_pFragment.FragOperSet, (int)limit, true);
				GC.KeepAlive(this);
			}

			private unsafe void ResetLimits(LimitsType limit)
			{
				Module1.FragOperSetLimit(m_pFragment.FragOperSet, (int)limit, false);
				GC.KeepAlive(this);
			}
		}
	}

	/// <summary>
	/// Работа с обработкой 3D фрагмента
	/// </summary>
	public class FragmentProcessing
	{
		private Fragment3D m_pFragment;

		internal FragmentProcessing(Fragment3D fragment)
		{
			m_pFragment = fragment;
		}
	}
}
