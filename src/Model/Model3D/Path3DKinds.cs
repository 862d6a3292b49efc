using System;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Объект "Контур" в модели, построенный по плоским кривым, расположенным на одной рабочей поверхности.
	/// </summary>
	public class Path3DBy2DElements : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DBy2DElements(Document Doc)
			: base(Doc)
		{
			// Init fixes the kind of path on the new native object. Each Document constructor in
			// this file picks its own PathType, and the IntPtr constructors do not call Init.
			Path3DSet()->Init(Path2Dto3D.PathType.ByComponents);
			System.GC.KeepAlive(this);
		}

		internal Path3DBy2DElements(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по пространственным кривым.
	/// </summary>
	public class Path3DBy3DElements : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DBy3DElements(Document Doc)
			: base(Doc)
		{
			Path2Dto3D* pPath=Path3DSet();
			pPath->Init(Path2Dto3D.PathType.By3DElements);
			// A path part is added only when CreateReference(true) returns true. Otherwise
			// construction completes with no part added.
			if(pPath->CreateReference(true))
				pPath->GetPathParts(true)->Add(tf3d.path.PathPartsReference.SelectType.add);
			System.GC.KeepAlive(this);
		}

		internal Path3DBy3DElements(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объекты “Контур” в модели, построенные по точкам.
	/// </summary>
	public abstract class Path3DByPointsBase : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public Path3DByPointsBase(Document Doc) : base(Doc)
		{
		}

		internal Path3DByPointsBase(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный как сплайн.
	/// </summary>
	public class Path3DByPointsSpline : Path3DByPointsBase
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DByPointsSpline(Document Doc)
			: base(Doc)
		{
			// Uses the same PathType as the obsolete InterpolatingSplinePath3D.
			Path3DSet()->Init(Path2Dto3D.PathType.BySpline);
			System.GC.KeepAlive(this);
		}

		internal Path3DByPointsSpline(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный как деформированный многоугольник.
	/// </summary>
	public class Path3DByPointsPolygon : Path3DByPointsBase
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DByPointsPolygon(Document Doc)
			: base(Doc)
		{
			// Uses the same PathType as the obsolete ApproximatedSplinePath3D.
			Path3DSet()->Init(Path2Dto3D.PathType.ByPolygonalApproximation);
			System.GC.KeepAlive(this);
		}

		internal Path3DByPointsPolygon(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный как осевая линия.
	/// </summary>
	public class Path3DByPointsPolyline : Path3DByPointsBase
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DByPointsPolyline(Document Doc)
			: base(Doc)
		{
			// Uses the same PathType as the obsolete PolylineSplinePath3D.
			Path3DSet()->Init(Path2Dto3D.PathType.ByPolyline);
			System.GC.KeepAlive(this);
		}

		internal Path3DByPointsPolyline(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по двум видам.
	/// </summary>
	public class Path3DByTwoProjections : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DByTwoProjections(Document Doc)
			: base(Doc)
		{
			// Uses the same PathType as the obsolete TwoProjectionsPath.
			Path3DSet()->Init(Path2Dto3D.PathType.By2DProjections);
			System.GC.KeepAlive(this);
		}

		internal Path3DByTwoProjections(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по проекции.
	/// </summary>
	public class Path3DByProjection : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DByProjection(Document Doc)
			: base(Doc)
		{
			Path2Dto3D* pPath=Path3DSet();
			// The obsolete ProjectionPath uses the same PathType. This class also creates a
			// reference and adds a path part.
			pPath->Init(Path2Dto3D.PathType.ByProjection);
			if(pPath->CreateReference(true))
				pPath->GetPathParts(true)->Add(tf3d.path.PathPartsReference.SelectType.add);
			System.GC.KeepAlive(this);
		}

		internal Path3DByProjection(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по линии пересечения поверхностей тел модели.
	/// </summary>
	public class Path3DByIntersection : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DByIntersection(Document Doc)
			: base(Doc)
		{
			Path2Dto3D* pPath=Path3DSet();
			pPath->Init(Path2Dto3D.PathType.ByBodiesIntersection);
			if(pPath->CreateReference(true))
				pPath->GetPathParts(true)->Add(tf3d.path.PathPartsReference.SelectType.add);
			System.GC.KeepAlive(this);
		}

		internal Path3DByIntersection(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по проекции рёбер тела.
	/// </summary>
	public class Path3DByOutline : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public unsafe Path3DByOutline(Document Doc)
			: base(Doc)
		{
			Path2Dto3D* pPath=Path3DSet();
			pPath->Init(Path2Dto3D.PathType.ByModelOutline);
			if(pPath->CreateReference(true))
				pPath->GetPathParts(true)->Add(tf3d.path.PathPartsReference.SelectType.add);
			System.GC.KeepAlive(this);
		}

		internal Path3DByOutline(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объекты "Контур" в модели, построенные с изменением расстояния от других контуров.
	/// </summary>
	public abstract class Path3DByEquidistantBase : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public Path3DByEquidistantBase(Document Doc) : base(Doc)
		{
		}

		internal Path3DByEquidistantBase(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по набору 3Dточек, равноудаленных от других контуров.
	/// </summary>
	public class Path3DByEquidistantIn3D : Path3DByEquidistantBase
	{
		/// <summary>
		/// Only an IntPtr constructor exists, so this kind cannot be created from a Document.
		/// </summary>
		internal Path3DByEquidistantIn3D(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный на поверхности тела, по двухмерной эквидистанте.
	/// </summary>
	public class Path3DByEquidistantOnFace : Path3DByEquidistantBase
	{
		internal Path3DByEquidistantOnFace(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объекты "Контур" в модели, построенные по спирали.
	/// </summary>
	public abstract partial class Path3DByHelixBase : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public Path3DByHelixBase(Document Doc) : base(Doc)
		{
		}

		internal Path3DByHelixBase(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Набор осей по концам элемента "Контур" в модели, построенного по спирали.
		/// </summary>
		public partial class Ends
		{
			/// <summary>
			/// Получение оси померной точки в наборе "Ends".
			/// </summary>
			/// <param name="index">Индекс { 0 – свойство Start, 1 – свойство End}.</param>
			/// <returns>Ось точки спирали.</returns>
			public SelroLia.Model.Model3D.Geometry.Axis GetHelixEnd(int index)
			{
				// Indices other than 0 and 1, negatives included, return null instead of throwing.
				if(index==0)
					return _start;
				else if(index==1)
					return _end;
				else
					return null;
			}

			internal Ends(SelroLia.Model.Model3D.Geometry.Axis start,
				SelroLia.Model.Model3D.Geometry.Axis end)
			{
				_start=start;
				_end=end;
			}
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный на поверхности тела по спирали.
	/// </summary>
	public class Path3DByHelixOnFace : Path3DByHelixBase
	{
		internal Path3DByHelixOnFace(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объекты "Контур" в модели, построенные по дуге вращения.
	/// </summary>
	public abstract class Path3DByHelixAxisBase : Path3DByHelixBase
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public Path3DByHelixAxisBase(Document Doc) : base(Doc)
		{
		}

		internal Path3DByHelixAxisBase(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по объемной дуге вращения.
	/// </summary>
	public class Path3DByHelixAxis : Path3DByHelixAxisBase
	{
		internal Path3DByHelixAxis(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по плоской дуге вращения.
	/// </summary>
	public class Path3DByHelixPlanar : Path3DByHelixAxisBase
	{
		internal Path3DByHelixPlanar(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Класс, определяющий объекты контур с промежуточными точками интерполяции.
	/// </summary>
	public abstract partial class SplinePath3D : Path3D, System.IDisposable
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		public SplinePath3D(Document Doc) : base(Doc)
		{
			// The polygon wrapper is created lazily in Points.
			m_pPolygon=null;
		}

		internal SplinePath3D(IntPtr Handle) : base(Handle)
		{
			m_pPolygon=null;
		}

		void DisposeManaged()
		{
		}

		/// <summary>
		/// Ломаная сплайна.
		/// </summary>
		public SelroLia.Model.Model3D.Geometry.PointsArray Points
		{
			get
			{
				if(m_pPolygon==null)
				{
					// The array and its eight handlers are set up once. Later reads return the
					// same array, so the handlers are never attached twice.
					m_pPolygon=new SelroLia.Model.Model3D.Geometry.PointsArray(this,
						new IntPtr(5307));
					m_pPolygon.m_GeometricArrayMoveAfter+=
						new SelroLia.Model.Model3D.Geometry.GeometricArrayMoveAfter(
							PolylineMoveAfter);
					m_pPolygon.m_GeometricArrayAssignAfter+=
						new SelroLia.Model.Model3D.Geometry.GeometricArrayAssignAfter(
							PolylineAssignAfter);
					m_pPolygon.m_GeometricArrayClearAfter+=
						new SelroLia.Model.Model3D.Geometry.GeometricArrayClearAfter(
							PolylineClearAfter);
					m_pPolygon.m_GeometricArrayAfterSet+=
						new SelroLia.Model.Model3D.Geometry.GeometricArrayAfterSet(
						PolylineAfterSet);
					m_pPolygon.m_GeometricArrayAfterInsert+=
						new SelroLia.Model.Model3D.Geometry.GeometricArrayAfterInsert(
						PolylineAfterInsert);
					m_pPolygon.m_GeometricArrayAfterAdd+=
						new SelroLia.Model.Model3D.Geometry.GeometricArrayAfterAdd(
						PolylineAfterAdd);
					m_pPolygon.m_GeometricArrayAfterDelete+=
						new SelroLia.Model.Model3D.Geometry.GeometricArrayAfterDelete(
						PolylineAfterDelete);
					m_pPolygon.m_GeometricArrayAfterDeleteAll+=
						new SelroLia.Model.Model3D.Geometry.GeometricArrayAfterDeleteAll(
						PolylineAfterDeleteAll);
				}
				System.GC.KeepAlive(this);
				return m_pPolygon;
			}
		}

		void PolylineMoveAfter(int from,int to)
		{
			// Copies the per-point parameter from the from index to the to index, so the value
			// follows the moved point.
			SetParameterAtIndex(new IntPtr(5391),
				GetParameterAtIndex(new IntPtr(5391),1.0,from),to);
			System.GC.KeepAlive(this);
		}

		void PolylineAssignAfter(int to,SelroLia.Model.Model3D.Geometry.Geometry geometry)
		{
			// A newly assigned point gets the parameter 1.0, whatever value was there before.
			SetParameterAtIndex(new IntPtr(5391),new Parameter(1.0),to);
			System.GC.KeepAlive(this);
		}

		void PolylineClearAfter(int to)
		{
			// Clearing a point also clears its parameter entry at the same index.
			ClearParentAtIndex(new IntPtr(5391),to);
			System.GC.KeepAlive(this);
		}

		void PolylineAfterSet(int to,SelroLia.Model.Model3D.Geometry.Geometry geometry)
		{
			// Point changes are pushed to the native path right away.
			Update();
		}

		void PolylineAfterInsert(int to,SelroLia.Model.Model3D.Geometry.Geometry geometry)
		{
			Update();
		}

		void PolylineAfterAdd(SelroLia.Model.Model3D.Geometry.Geometry geometry)
		{
			Update();
		}

		void PolylineAfterDelete(int to)
		{
			Update();
		}

		void PolylineAfterDeleteAll()
		{
			Update();
		}

		/// <summary>
		/// Освобождение неуправляемого кода.
		/// </summary>
		/// <param name="disposing">Если трUE, то должны быть уничтожены как
		/// управляемые так и неуправляемые ресурсы.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Only managed cleanup runs, and only when disposing is true. A call with false does
			// nothing here.
			if(disposing)
			{
				DisposeManaged();
			}
		}

		/// <summary>
		/// Освобождение неуправляемого кода.
		/// </summary>
		public sealed override void Dispose()
		{
			this.Dispose(true);
			// Finalization is suppressed once Dispose(true) has run.
			GC.SuppressFinalize(this);
			System.GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, проходящий через заданную ломаную.
	/// </summary>
	public partial class InterpolatingSplinePath3D : SplinePath3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DByPointsSpline' class.")]
		public unsafe InterpolatingSplinePath3D(Document Doc)
			: base(Doc)
		{
			// catched becomes true only after Init succeeds. If anything before that throws,
			// finally disposes the half-built object and the exception still propagates.
			bool catched=false;
			try
			{
				m_pStartDerivative=null;
				m_pEndDerivative=null;
				Path3DSet()->Init(Path2Dto3D.PathType.BySpline);
				System.GC.KeepAlive(this);
				catched=true;
			}
			finally
			{
				if(!catched)
					Dispose(true);
			}
		}

		internal InterpolatingSplinePath3D(IntPtr Handle) : base(Handle)
		{
			// Same guard as the Document constructor, without the Init call.
			bool catched=false;
			try
			{
				m_pStartDerivative=null;
				m_pEndDerivative=null;
				catched=true;
			}
			finally
			{
				if(!catched)
					Dispose(true);
			}
		}

		/// <summary>
		/// Задающая начальное направление сплайна касательная.
		/// </summary>
		public Derivative StartDerivative
		{
			get
			{
				// Created on first read. StartDerivative passes true and EndDerivative passes
				// false, which Derivative stores as m_bStart.
				if(m_pStartDerivative==null)
					m_pStartDerivative=new Derivative(this,true);
				return m_pStartDerivative;
			}
		}

		/// <summary>
		/// Задающая конечное направление сплайна касательная.
		/// </summary>
		public Derivative EndDerivative
		{
			get
			{
				if(m_pEndDerivative==null)
					m_pEndDerivative=new Derivative(this,false);
				return m_pEndDerivative;
			}
		}

		/// <summary>
		/// Касательная, задающая направление сплайна.
		/// </summary>
		public partial class Derivative
		{
			internal Derivative(InterpolatingSplinePath3D path,bool start)
			{
				m_pPath=path;
				m_bStart=start;
			}
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, аппроксимированный по заданной ломаной.
	/// </summary>
	public class ApproximatedSplinePath3D : SplinePath3D
	{
		/// <summary>
		/// Создание объекта "ApproximatedSpline".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DByPointsPolygon' class.")]
		public unsafe ApproximatedSplinePath3D(Document Doc)
			: base(Doc)
		{
			bool catched=false;
			try
			{
				// Same guard as in InterpolatingSplinePath3D.
				Path3DSet()->Init(Path2Dto3D.PathType.ByPolygonalApproximation);
				System.GC.KeepAlive(this);
				catched=true;
			}
			finally
			{
				if(!catched)
					Dispose(true);
			}
		}

		internal ApproximatedSplinePath3D(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, совпадающий с заданной ломаной.
	/// </summary>
	public class PolylineSplinePath3D : SplinePath3D
	{
		/// <summary>
		/// Создание объекта "PolylineSpline".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DByPointsPolyline' class.")]
		public unsafe PolylineSplinePath3D(Document Doc)
			: base(Doc)
		{
			bool catched=false;
			try
			{
				Path3DSet()->Init(Path2Dto3D.PathType.ByPolyline);
				System.GC.KeepAlive(this);
				catched=true;
			}
			finally
			{
				if(!catched)
					Dispose(true);
			}
		}

		internal PolylineSplinePath3D(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Является ли этот контур общим (не замкнутым и не плоским) или это контур на плоскости.
		/// </summary>
		public unsafe bool GeneralTopology
		{
			get
			{
				// Read through Path3DGet and written through Path3DSet.
				bool v=Path3DGet()->generalTopology;
				System.GC.KeepAlive(this);
				return v;
			}
			set
			{
				Path3DSet()->generalTopology=value;
				System.GC.KeepAlive(this);
			}
		}
	}

	/// <summary>
	/// Класс "Контур с областью контура" в модели.
	/// </summary>
	public class AreaPath : Path3D
	{
		/// <summary>
		/// Создание объекта "AreaPath".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DBy2DElements' class.")]
		public unsafe AreaPath(Document Doc)
			: base(Doc)
		{
			Path3DSet()->Init(Path2Dto3D.PathType.ByArea);
			System.GC.KeepAlive(this);
		}

		internal AreaPath(IntPtr Handle) : base(Handle)
		{
		}

		/// <summary>
		/// Рабочая поверхность, на которую спроецирован контур.
		/// </summary>
		public WorkSurface WorkSurface
		{
			get
			{
				// null when no parent is set or the parent is not a WorkSurface.
				ModelObject v=
					GetParent(new IntPtr(5721));
				System.GC.KeepAlive(this);
				return v as WorkSurface;
			}
			set
			{
				SetParent(new IntPtr(5721),value);
				System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Область, охватывающая заданные границы.
		/// </summary>
		public SelroLia.Model.Model2D.Area Area
		{
			get
			{
				// Read-only here. No setter is exposed for the area.
				ModelObject v=GetParent(new IntPtr(5718));
				System.GC.KeepAlive(this);
				return v as SelroLia.Model.Model2D.Area;
			}
		}

		/// <summary>
		/// Образующий элемент.
		/// </summary>
		public Node3D Target
		{
			get
			{
				ModelObject v=GetParent(new IntPtr(5723));
				System.GC.KeepAlive(this);
				return v as Node3D;
			}
			set
			{
				SetParent(new IntPtr(5723),value);
				System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Эскиз штриховки, определяющий границы области.
		/// </summary>
		public SelroLia.Model.Model2D.Node OnHatch
		{
			get
			{
				ModelObject v=GetParent(new IntPtr(5722));
				System.GC.KeepAlive(this);
				return v as SelroLia.Model.Model2D.Node;
			}
			set
			{
				SetParent(new IntPtr(5722),value);
				System.GC.KeepAlive(this);
			}
		}
	}

	/// <summary>
	/// Класс "Контур, построенный по ребрам тела" в модели.
	/// </summary>
	public partial class EdgePath : Path3D
	{
		/// <summary>
		/// Создание объекта "EdgePath".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DBy3DElements' class.")]
		public unsafe EdgePath(Document Doc)
			: base(Doc)
		{
			// m_pEdges is reset here and built lazily in Edges.
			m_pEdges=null;
			Path3DSet()->Init(Path2Dto3D.PathType.ByEdges);
			System.GC.KeepAlive(this);
		}

		internal EdgePath(IntPtr Handle) : base(Handle)
		{
			m_pEdges=null;
		}

		/// <summary>
		/// Ребра модели.
		/// </summary>
		public EdgesArray Edges
		{
			get
			{
				// Created once, bound to this path, and reused.
				if(m_pEdges==null)
					m_pEdges=new EdgesArray(this,new IntPtr(5306));
				System.GC.KeepAlive(this);
				return m_pEdges;
			}
		}
	}

	/// <summary>
	/// Класс, определяющий объекты "Контур, построенный по проекции" в модели.
	/// </summary>
	public class ProjectionPath : Path3D
	{
		/// <summary>
		/// Создание объекта "ProjectionPath".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DByProjection' class.")]
		public unsafe ProjectionPath(Document Doc)
			: base(Doc)
		{
			Path3DSet()->Init(Path2Dto3D.PathType.ByProjection);
			System.GC.KeepAlive(this);
		}

		internal ProjectionPath(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Объект "Контур", построенный по копии элемента в эскизе.
	/// </summary>
	public class CopyPath : Path3D
	{
		/// <summary>
		/// Создание объекта "Копия".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed.")]
		public unsafe CopyPath(Document Doc)
			: base(Doc)
		{
			Path3DSet()->Init(Path2Dto3D.PathType.CopyPath);
			System.GC.KeepAlive(this);
		}

		internal CopyPath(IntPtr Handle) : base(Handle)
		{
		}
	}

	/// <summary>
	/// Класс "Контур, построенный по набору кривых" в модели.
	/// </summary>
	public partial class Path3DPath : Path3D
	{
		/// <summary>
		/// Создание объекта "Path3DPath".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DBy3DElements' class.")]
		public unsafe Path3DPath(Document Doc)
			: base(Doc)
		{
			m_pWires=null;
			Path3DSet()->Init(Path2Dto3D.PathType.By3DElements);
			System.GC.KeepAlive(this);
		}

		internal Path3DPath(IntPtr Handle) : base(Handle)
		{
			m_pWires=null;
		}

		/// <summary>
		/// Начало контура.
		/// </summary>
		public SelroLia.Model.Model3D.Geometry.ModelPoint3D StartPoint
		{
			get
			{
				// null when the parent geometry is missing or is not a ModelPoint3D.
				SelroLia.Model.Model3D.Geometry.Geometry v=
					GetParentGeometry(new IntPtr(5362));
				System.GC.KeepAlive(this);
				return v as SelroLia.Model.Model3D.Geometry.ModelPoint3D;
			}
			set
			{
				SetParentGeometry(new IntPtr(5362),value,
					new IntPtr(1));
				System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Проволоки.
		/// </summary>
		public SelroLia.Model.Model3D.Geometry.WiresArray Wires
		{
			get
			{
				// Created once and reused, like Edges.
				if(m_pWires==null)
					m_pWires=new SelroLia.Model.Model3D.Geometry.WiresArray(this,
						new IntPtr(5310));
				System.GC.KeepAlive(this);
				return m_pWires;
			}
		}
	}

	/// <summary>
	/// Объект "Контур" в модели, построенный по двум проекциям.
	/// </summary>
	public partial class TwoProjectionsPath : Path3D
	{
		/// <summary>
		/// Создание объекта "Контур".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DByTwoProjections' class.")]
		public unsafe TwoProjectionsPath(Document Doc)
			: base(Doc)
		{
			m_pFirstProjection=null;
			m_pSecondProjection=null;
			Path3DSet()->Init(Path2Dto3D.PathType.By2DProjections);
			System.GC.KeepAlive(this);
		}

		internal TwoProjectionsPath(IntPtr Handle) : base(Handle)
		{
			m_pFirstProjection=null;
			m_pSecondProjection=null;
		}

		/// <summary>
		/// Первая проекция.
		/// </summary>
		public Projection FirstProjection
		{
			get
			{
				// The first projection is index 0 and the second is index 1. Each wrapper is built
				// once and reused.
				if(m_pFirstProjection==null)
					m_pFirstProjection=new Projection(this,0);
				return m_pFirstProjection;
			}
		}

		/// <summary>
		/// Вторая проекция.
		/// </summary>
		public Projection SecondProjection
		{
			get
			{
				if(m_pSecondProjection==null)
					m_pSecondProjection=new Projection(this,1);
				return m_pSecondProjection;
			}
		}

		/// <summary>
		/// Основные элементы, объекта "Контур", построенного по двум проекциям.
		/// </summary>
		public partial class Projection
		{
			internal Projection(TwoProjectionsPath path,int index)
			{
				m_pPath=path;
				m_index=index;
			}
		}
	}

	/// <summary>
	/// Класс "Контур, построенный по 2D-элементам эскиза" в модели.
	/// </summary>
	public partial class Path2DPath : Path3D
	{
		/// <summary>
		/// Создание объекта "Path2DPath".
		/// </summary>
		/// <param name="Doc">Модель, к которой относится объект.</param>
		[Obsolete("This class is obsolete and will be removed. Please use 'Path3DBy2DElements' class.")]
		public unsafe Path2DPath(Document Doc)
			: base(Doc)
		{
			m_pSegments=null;
			Path3DSet()->Init(Path2Dto3D.PathType.By2DPath);
			System.GC.KeepAlive(this);
		}

		internal Path2DPath(IntPtr Handle) : base(Handle)
		{
			m_pSegments=null;
		}

		/// <summary>
		/// Сегменты.
		/// </summary>
		public SegmentsSet Segments
		{
			get
			{
				// The set starts positioned before the first segment.
				if(m_pSegments==null)
					m_pSegments=new SegmentsSet(this);
				return m_pSegments;
			}
		}

		/// <summary>
		/// Образующий элемент.
		/// </summary>
		public Node3D Target
		{
			get
			{
				// Read-only. Returns null when the parent is not a Node3D.
				Node3D v=GetParent(new IntPtr(5305)) as Node3D;
				System.GC.KeepAlive(this);
				return v;
			}
		}

		/// <summary>
		/// Эскиз штриховки.
		/// </summary>
		public SelroLia.Model.Model2D.Node OnHatch
		{
			get
			{
				ModelObject v=GetParent(new IntPtr(5304));
				System.GC.KeepAlive(this);
				return v as SelroLia.Model.Model2D.Node;
			}
			set
			{
				SetParent(new IntPtr(5304),value);
				System.GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Класс SegmentsSet.
		/// </summary>
		public partial class SegmentsSet : System.Collections.IEnumerator,
			System.Collections.IEnumerable
		{
			/// <summary>
			/// Получение сегмента по индексу.
			/// </summary>
			/// <param name="index">Порядковый номер сегмента.</param>
			/// <returns>Сегмент с указанным порядковым номером.
			/// Если сегмента с указанным индексом нет, то возвращается null.</returns>
			public Segment this[int index]
			{
				get
				{
					// Out-of-range indices, negatives included, return null. Each read makes a new
					// Segment, so two reads of one index give different objects.
					if(index<0||index>=Length)
						return null;
					return new Segment(this,index);
				}
			}

			/// <summary>
			/// GetEnumerator.
			/// </summary>
			/// <returns>IEnumerator.</returns>
			public virtual System.Collections.IEnumerator GetEnumerator()
			{
				// The set is its own enumerator. GetEnumerator resets the shared cursor and
				// returns this, so nested or overlapping foreach loops over one set share a single
				// position.
				Reset();
				return this;
			}

			/// <summary>
			/// Свойство Current.
			/// </summary>
			public virtual object Current
			{
				get
				{
					// Before the first MoveNext and after the last segment, Current is null rather
					// than throwing.
					int index=m_nElement;
					return index<0||index>=Length ? null : new Segment(this,index);
				}
			}

			/// <summary>
			/// Метод MoveNext.
			/// </summary>
			/// <returns>bool.</returns>
			public virtual bool MoveNext()
			{
				// Pre-increment from -1 gives 0 on the first call. With Length 3, calls return
				// true for 0, 1 and 2, then false at 3. Length is re-read each time, so a count
				// change during a loop moves the stop point.
				return (++m_nElement)>=0&&m_nElement<Length;
			}

			/// <summary>
			/// Метод Reset.
			/// </summary>
			public virtual void Reset()
			{
				// -1 marks the position before the first segment.
				m_nElement=-1;
			}

			internal SegmentsSet(Path2DPath pPath)
			{
				m_pPath=pPath;
				m_nElement=-1;
			}

			/// <summary>
			/// Класс Segment.
			/// </summary>
			public partial class Segment : ICloneable
			{
				/// <summary>
				/// A bound segment keeps no copies. WorkSurface and Path read the path live at
				/// m_nIndex.
				/// </summary>
				internal Segment(SegmentsSet pSegmentsSet,int Index)
				{
					m_pWorkSurface=null;
					m_pConstruction=null;
					m_pSegmentsSet=pSegmentsSet;
					m_nIndex=Index;
				}

				/// <summary>
				/// Конструктор структуры Segment.
				/// </summary>
				/// <param name="surface">Рабочая поверхность, в которой нарисован сегмент.</param>
				/// <param name="path">Плоский контур 2D, соединенный с рабочей поверхностью.</param>
				public Segment(WorkSurface surface,SelroLia.Model.Model2D.Construction path)
				{
					// A null set and index -1 mark a detached segment, which returns the values
					// given here.
					m_pSegmentsSet=null;
					m_pWorkSurface=surface;
					m_pConstruction=path;
					m_nIndex=-1;
				}

				/// <summary>
				/// Метод Clone.
				/// </summary>
				/// <returns>object.</returns>
				public virtual object Clone()
				{
					// Reads through the properties, so cloning a bound segment gives a detached
					// copy holding the values current at that moment.
					return new Segment(WorkSurface,Path);
				}
			}
		}
	}
}
