/*
 * Event data for dragger interaction. It adds the dragger that raised the event to the view,
 * position and action carried by VisualEventArgs; DraggerEventHandler is the matching delegate.
 */
using System;
using System.Linq;

namespace SelroLia.Model.Model3D.Visual
{
	[Obsolete("This class is obsolete and will be removed. Please use 'Manipulator' class and types from 'Manipulators' namespace.")]
	public class DraggerEventArgs : VisualEventArgs
	{
		private Dragger m_dragger;

		public DraggerEventArgs(Dragger dragger, global::SelroLia.Model.Model3D.View3D view, int x, int y, ActionType action)
			: base(view, x, y, action)
		{
			m_dragger = dragger;
		}

		public Dragger Dragger
		{
			get { return m_dragger; }
		}
	}

	public delegate void DraggerEventHandler(DraggerEventArgs e);
}
