/*
 * Carries the result of a distance query between two positions: the two points and the distance
 * between them, set once on construction.
 */
#region Using directives


#endregion

namespace SelroLia.Model.Model3D.Geometry
{
	public class RangeResult2
	{
		#region Поля

		private Point3D m_point1;
		private Point3D m_point2;
		/// <summary>
		/// Stored as given; it is not recomputed from the two points.
		/// </summary>
		private double m_distance;

		#endregion

		#region Конструктор

		internal RangeResult2(Point3D point1, Point3D point2, double distance)
		{
			m_point1 = point1;
			m_point2 = point2;
			m_distance = distance;
		}

		#endregion

		#region Свойства

		public Point3D Coord1
		{
			get { return m_point1; }
		}

		public Point3D Coord2
		{
			get { return m_point2; }
		}

		public double Distance
		{
			get { return m_distance; }
		}

		#endregion
	}
}
