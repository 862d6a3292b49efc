/*
 * Declares the two beam-joint processing kinds and the owner joint and index that a processing
 * keeps, with internal constructors that forward both to their base.
 */
using System;

namespace SelroLia.Model.Model3D
{
	public partial class BeamJoint
	{
		/// <summary>
		/// Тип обработки сопряжения.
		/// </summary>
		public enum ProcessingType
		{
			Cutting,
			FigureCut
		}

		public partial class Processing
		{
			private BeamJoint _owner;
			private int _index;
		}

		public partial class CuttingProcessing
		{
			internal CuttingProcessing( BeamJoint owner, int index ) : base( owner, index )
			{
			}
		}

		public partial class FigureCutProcessing
		{
			internal FigureCutProcessing( BeamJoint owner, int index ) : base( owner, index )
			{
			}
		}
	}
}
