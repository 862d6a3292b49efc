/*
 * Keeps the document for a joint refresh and, in Options, gathers the beam joints and external
 * joints to refresh along with the IsFull and MergeChanges flags.
 */
using System.Collections.Generic;

namespace SelroLia.Model.Model3D.Beam
{
	public partial class JointRefresh
	{
		private Document _document;

		public JointRefresh(Document document)
		{
			_document = document;
		}

		public partial class Options
		{
			public bool IsFull { get; set; }
			public bool MergeChanges { get; set; }

			/// <summary>
			/// Both lists start empty so AddJoint can append without null checks; the overload
			/// chosen by the argument's type decides which list receives the joint.
			/// </summary>
			public Options()
			{
				JointsToRefresh = new List<BeamJoint>();
				ExternalJointsToRefresh = new List<ExternalJoint>();
			}

			public void AddJoint(ExternalJoint joint)
			{
				ExternalJointsToRefresh.Add(joint);
			}
			public void AddJoint(BeamJoint joint)
			{
				JointsToRefresh.Add(joint);
			}
		}
	}
}
