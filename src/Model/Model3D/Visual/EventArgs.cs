/*
 * Event data for interaction in a 3D view: the view, the x and y position and the kind of action,
 * all fixed by the constructor and exposed read-only.
 */
using System;

namespace SelroLia.Model.Model3D.Visual
{
	public class VisualEventArgs : global::System.EventArgs
	{
		public enum ActionType
		{
			Activated,
			Updated,
			Released,
			Clicked
		};

		private global::SelroLia.Model.Model3D.View3D m_view;
		private int m_x;
		private int m_y;
		private ActionType m_action;

		public VisualEventArgs(global::SelroLia.Model.Model3D.View3D view, int x, int y, ActionType action)
		{
			m_view = view;
			m_x = x;
			m_y = y;
			m_action = action;
		}

		public View3D View
		{
			get { return m_view; }
		}

		public int X
		{
			get { return m_x; }
		}

		public int Y
		{
			get { return m_y; }
		}

		public ActionType Action
		{
			get { return m_action; }
		}
	}
}
