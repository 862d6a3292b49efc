/*
 * Wraps a logical harness handle. Two private helpers fill a caller-supplied LogicalHarnessProp
 * buffer through Module1.ohc, one from the read handle and one from the write handle.
 */
using System;
using SelroLia.Model.Model3D.DataExchange;

#pragma warning disable CS1591
namespace SelroLia.Model.Model3D
{
	public class LogicalHarness3D : BaseHarness3D
	{
		#region Constructors
		internal LogicalHarness3D(IntPtr handle, bool autoDelete) : base(handle, autoDelete)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns the same buffer pointer it was given, so the call can be used inline once it is
        /// filled.
        /// </summary>
        private unsafe LogicalHarnessProp* propGet(LogicalHarnessProp* b)
        {
            Module1.ohc(b, HarnessGet);
            return b;
        }

        private unsafe LogicalHarnessProp* propSet(LogicalHarnessProp* b)
        {
            Module1.ohc(b, HarnessSet);
            return b;
        }

		#endregion Methods
	}
}
