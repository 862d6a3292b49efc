/*
 * Picks the managed wrapper class for a native sweep operation from the type reported by
 * Module1.ogp, and exposes typed pointers and counters over that record. Create is the path for an
 * existing handle; the constructors cover wrapping a handle or creating a new operation in a
 * document.
 */
using System;

namespace SelroLia.Model.Model3D
{
    /// <summary>
    /// Базовый класс для операций, в которых используется операция сдвига (базовый для 3 операций выдавливания)
    /// </summary>
    public class SweptOperation : Operation
    {
		/// <summary>
		/// A null handle yields null. Types _0, _2 and _4 get specialised subclasses, while _1, _3
		/// and any unlisted type fall back to a plain SweptOperation.
		/// </summary>
		public static unsafe Operation Create(IntPtr handle)
        {
			var oper = (SweepOper*)handle;
            if (oper == null) return null;

            switch (Module1.ogp(oper))
            {
				case SweepOper.Type._0:
                    return new SweptSingleOperation(handle);
                case SweepOper.Type._1:
                case SweepOper.Type._3:
                    return new SweptOperation(handle);
                case SweepOper.Type._2:
                    return new SweptToolOperation(handle);
                case SweepOper.Type._4:
                    return new SweptMultiOperation(handle);
                default:
                    break;
            }
            return new SweptOperation(handle);
        }
		internal SweptOperation(IntPtr handle, bool fAutoDelete)
			: base(handle, fAutoDelete) {}
        /// <summary>
        /// The handle-only form always passes false as fAutoDelete.
        /// </summary>
        internal SweptOperation(IntPtr handle)
            : base(handle, false) { }
        /// <summary>
        /// Creates a new operation in the document, tagged ObjectType.SweptOperation.
        /// </summary>
        internal SweptOperation(Document document)
            : base(document, ObjectType.SweptOperation) { }

        unsafe internal SweepOper* SweptOperGet
        {
            get
            {
				SweepOper* temp = (SweepOper*)HandleForGet;
                GC.KeepAlive(this);
                return temp;
            }
        }

        unsafe internal SweepOper* SweptOperSet
        {
            get
            {
				SweepOper* temp = (SweepOper*)HandleForSet;
                GC.KeepAlive(this);
                return temp;
            }
        }

        internal unsafe int CountContours()
        {
            // Counts are read through the read pointer, and KeepAlive follows the native call so
            // the wrapper stays reachable until the call has returned.
            int result = SweptOperGet->GetContourCount();
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe int CountGuides()
        {
            int result = SweptOperGet->GetGuideCount();
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe int CountMatches()
        {
            int result = SweptOperGet->GetMatchCount();
            GC.KeepAlive(this);
            return result;
        }

		public override ObjectType GroupType { get { return ObjectType.SweptOperation; } }
    }
}
