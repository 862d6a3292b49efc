/*
 * Lists of beam joints and external joints held by refresh options; only Options can set them.
 */
using System.Collections.Generic;

namespace SelroLia.Model.Model3D.Beam
{
	public partial class JointRefresh
	{
		public partial class Options
		{
			internal List<BeamJoint> JointsToRefresh { get; private set; }
			internal List<ExternalJoint> ExternalJointsToRefresh { get; private set; }
		}
	}
}
