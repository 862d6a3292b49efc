using System;
using System.Runtime.InteropServices;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс, представляющий параметрическую операцию Формообразование.
	/// <seealso cref="Operation"/>
	/// <seealso cref="ObjectType.Taper"/>
	/// <seealso cref="Model.AddOperation(Operation)"/>
	/// </summary>
	/// <example>
	/// Добавление формообразования в модель:
	/// <code>
	/// BodyTaper taper = (BodyTaper)model.AddOperation(ObjectType.Taper);
	/// taper.PartingBody = body;
	/// taper.PartingSheet = sheet;
	///
	/// taper.AddTopFace(face);
	/// taper.AddTopEdge(edge, false, true, BodyTaper.MethodType.Isocline);
	/// taper.Direction = ModelDirection.Create(new ModelLinearDirection(AxisOrientationType.PositiveY));
	/// </code>
	/// </example>
	public unsafe partial class BodyTaper : Operation
	{
		internal BodyTaper(IntPtr handle, bool fAddToContainer) : base(handle, fAddToContainer)
		{
		}

		/// <summary>
		/// Тип параметрической операции. Всегда равно ObjectType.Taper.
		/// <seealso cref="ObjectType"/>
		/// </summary>
		public override ObjectType GroupType { get { return ObjectType.Taper; } }

		/// <summary>
		/// Исходное тело, из которого была создана операция.
		/// <seealso cref="Operation"/>
		/// </summary>
		public Operation SourceBody { get { Operation _ = FromHandle((IntPtr)F2TaperOperGet->get_taper_source_dep()) as Operation; GC.KeepAlive(this); return _; } set { F2TaperOperSet->set_taper_source((Operation3DBase*)value.HandleForGet); GC.KeepAlive(this); } }

		/// <summary>
		/// Тело, в котором предполагается пройти линии разреза процесса формообразования.
		/// <seealso cref="Operation"/>
		/// </summary>
		public Operation PartingBody { get { Operation _ = FromHandle((IntPtr)F2TaperOperGet->get_parting_body_dep()) as Operation; GC.KeepAlive(this); return _; } set { F2TaperOperSet->set_parting_body((Operation3DBase*)value.HandleForGet); GC.KeepAlive(this); } }

		/// <summary>
		/// Поверхность, по которой рассчитывается процесс формообразования.
		/// <seealso cref="Model.Model3D.Geometry.ModelSheet"/>
		/// </summary>
		public Geometry.ModelSheet PartingSheet { set { F2TaperOperSet->set_parting_sheet((EGeometricType)value.Type, (EGeometricMethod)value.Method, (CTFObject*)value.Owner.HandleForGet); GC.KeepAlive(this); } }

		/// <summary>
		/// Направление, указывающее нормаль к поверхности, поперек которой проходит процесс формообразования.
		/// <seealso cref="Model.Model3D.Geometry.ModelDirection"/>
		/// </summary>
		public Geometry.ModelDirection Direction { set { F2TaperOperSet->set_pull_direction((EGeometricType)value.Type, (EGeometricMethod)value.Method, (CTFObject*)value.Owner.HandleForGet); GC.KeepAlive(this); } }

		/// <summary>
		/// Точка, определяющая местоположение нормали.
		/// <seealso cref="Model.Model3D.Geometry.ModelPoint3D"/>
		/// </summary>
		public Geometry.ModelPoint3D Point1 { set { F2TaperOperSet->set_pull_point_1((EGeometricType)value.Type, (EGeometricMethod)value.Method, (CTFObject*)value.Owner.HandleForGet); GC.KeepAlive(this); } }

		/// <summary>
		/// Точка, определяющая местоположение нормали.
		/// <seealso cref="Model.Model3D.Geometry.ModelPoint3D"/>
		/// </summary>
		public Geometry.ModelPoint3D Point2 { set { F2TaperOperSet->set_pull_point_2((EGeometricType)value.Type, (EGeometricMethod)value.Method, (CTFObject*)value.Owner.HandleForGet); GC.KeepAlive(this); } }

		/// <summary>
		/// Переключает направление формообразования поперек поверхности.
		/// </summary>
		public bool DirectionReverse { get { bool _ = F2TaperOperGet->get_pull_reverse(); GC.KeepAlive(this); return _; } set { F2TaperOperSet->set_pull_reverse(value); GC.KeepAlive(this); } }

		/// <summary>
		/// Добавляет ребро на верхнюю поверхность формообразумого элемента.
		/// </summary>
		/// <param name="edge">Добавляемое ребро.</param>
		/// <param name="miter">Скосить/сохранить ребро.</param>
		/// <param name="replace">Использовать опорную поверхность ребра вместо основной плоскости.</param>
		/// <param name="method">Метод расчета. Может принимать значения: 0 - По умолчанию,	1 - Изоклинный, 2 - По кривой, 4 - По поверхности.</param>
		public void AddTopEdge(ModelEdge edge, bool miter, bool replace, MethodType method)
		{
			F2TaperOper* pFT = F2TaperOperSet;
			// The new edge goes at the index equal to the current count, after the edges already
			// added. Its method, save and replace flags are then written at that same index, so
			// the count must be read before set_top_edge.
			int nEdge = pFT->get_top_edge_count_dep();
			pFT->set_top_edge(nEdge, (IdentifyElem*)edge.Reference.HandleForGet);
			// MethodType values without a case, such as a cast 0, keep TAPER_EDGE_DEFAULT.
			F2TaperOper.taper_edge_method m = F2TaperOper.taper_edge_method.TAPER_EDGE_DEFAULT;
			switch (method)
			{
			case MethodType.Isocline: m = F2TaperOper.taper_edge_method.TAPER_EDGE_ISOCLINE; break;
			case MethodType.Curve: m = F2TaperOper.taper_edge_method.TAPER_EDGE_SURFACE; break;
			case MethodType.Surface: m = F2TaperOper.taper_edge_method.TAPER_EDGE_TRANSL; break;
			}
			pFT->set_top_edge_method(nEdge, m);
			// The save flag is the inverse of miter. Miter true stores false, and miter false
			// stores true.
			byte bSave = (byte)(miter ? 0 : 1);
			pFT->set_top_edge_save(nEdge, bSave != 0);
			pFT->set_top_edge_replace(nEdge, replace);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Удаляет все ребра с верхней поверхности формообразумого элемента.
		/// </summary>
		public void RemoveAllTopEdges()
		{
			// Clears every top edge at once. This class offers no way to remove a single edge.
			F2TaperOperSet->delete_all_top_edges_dep();
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Количество ребер, добавленных на верхнюю поверхность элемента.
		/// </summary>
		public int TopEdgeCount { get { int _ = F2TaperOperGet->get_top_edge_count_dep(); GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Добавляет ребро на нижнюю поверхность формообразумого элемента.
		/// </summary>
		/// <param name="edge">Добавляемое ребро.</param>
		/// <param name="miter">Скосить/сохранить ребро.</param>
		/// <param name="replace">Использовать опорную поверхность ребра вместо основной плоскости.</param>
		/// <param name="method">Метод расчета. Может принимать значения: 0 - По умолчанию,	1 - Изоклинный, 2 - По кривой, 4 - По поверхности.</param>
		public void AddBottomEdge(ModelEdge edge, bool miter, bool replace, MethodType method)
		{
			F2TaperOper* pFT = F2TaperOperSet;
			// Same appending scheme as AddTopEdge, applied to the bottom edge list. The count must
			// be read before set_bottom_edge.
			int nEdge = pFT->get_bottom_edge_count_dep();
			pFT->set_bottom_edge(nEdge, (IdentifyElem*)edge.Reference.HandleForGet);
			// Unlisted MethodType values keep TAPER_EDGE_DEFAULT here as well.
			F2TaperOper.taper_edge_method m = F2TaperOper.taper_edge_method.TAPER_EDGE_DEFAULT;
			switch (method)
			{
			case MethodType.Isocline: m = F2TaperOper.taper_edge_method.TAPER_EDGE_ISOCLINE; break;
			case MethodType.Curve: m = F2TaperOper.taper_edge_method.TAPER_EDGE_SURFACE; break;
			case MethodType.Surface: m = F2TaperOper.taper_edge_method.TAPER_EDGE_TRANSL; break;
			}
			pFT->set_bottom_edge_method(nEdge, m);
			// As for top edges, the saved flag is the inverse of miter.
			byte bSave = (byte)(miter ? 0 : 1);
			pFT->set_bottom_edge_save(nEdge, bSave != 0);
			pFT->set_bottom_edge_replace(nEdge, replace);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Удаляет все ребра с нижней поверхности формообразумого элемента.
		/// </summary>
		public void RemoveAllBottomEdges()
		{
			F2TaperOperSet->delete_all_bottom_edges_dep();
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Количество ребер, добавленных на нижнюю поверхность элемента.
		/// </summary>
		public int BottomEdgeCount { get { int _ = F2TaperOperGet->get_bottom_edge_count_dep(); GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Метод расчета боковой поверхности формообразуемого тела.
		/// </summary>
		public MethodType Method
		{
			get
			{
				// Native methods with no case fall back to Isocline.
				MethodType t = MethodType.Isocline;
				switch (F2TaperOperGet->get_taper_method())
				{
#pragma warning disable CS0618
				case F2TaperOper.taper_method.TAPER_ISOCLINE: t = MethodType.Isocline; break;
#pragma warning restore CS0618
				case F2TaperOper.taper_method.TAPER_CURVE: t = MethodType.Curve; break;
				case F2TaperOper.taper_method.TAPER_SURFACE: t = MethodType.Surface; break;
				}
				GC.KeepAlive(this);
				return t;
			}
			set
			{
				// MethodType values without a case, including a cast 0, are written as
				// TAPER_ISOCLINE.
				F2TaperOper.taper_method nMethod = F2TaperOper.taper_method.TAPER_ISOCLINE;
				switch (value)
				{
#pragma warning disable CS0618
				case MethodType.Isocline: nMethod = F2TaperOper.taper_method.TAPER_ISOCLINE; break;
#pragma warning restore CS0618
				case MethodType.Curve: nMethod = F2TaperOper.taper_method.TAPER_CURVE; break;
				case MethodType.Surface: nMethod = F2TaperOper.taper_method.TAPER_SURFACE; break;
				}
				F2TaperOperSet->set_taper_method(nMethod);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Метод расчета скоса ребер формообразумого тела.
		/// </summary>
		public MiterType Miter
		{
			get
			{
				// Unrecognised native miter values read back as No.
				MiterType t = MiterType.No;
				switch (F2TaperOperGet->get_taper_miter())
				{
				case F2TaperOper.taper_miter.TAPER_NOMITER: t = MiterType.No; break;
				case F2TaperOper.taper_miter.TAPER_ONREF: t = MiterType.OnRef; break;
				case F2TaperOper.taper_miter.TAPER_TOFACE: t = MiterType.ToFace; break;
				case F2TaperOper.taper_miter.TAPER_ATOPEN: t = MiterType.AtOpen; break;
				}
				GC.KeepAlive(this);
				return t;
			}
			set
			{
				// Out-of-range MiterType values are written as TAPER_NOMITER.
				F2TaperOper.taper_miter nMiter = F2TaperOper.taper_miter.TAPER_NOMITER;
				switch (value)
				{
				case MiterType.No: nMiter = F2TaperOper.taper_miter.TAPER_NOMITER; break;
				case MiterType.OnRef: nMiter = F2TaperOper.taper_miter.TAPER_ONREF; break;
				case MiterType.ToFace: nMiter = F2TaperOper.taper_miter.TAPER_TOFACE; break;
				case MiterType.AtOpen: nMiter = F2TaperOper.taper_miter.TAPER_ATOPEN; break;
				}
				F2TaperOperSet->set_taper_miter(nMiter);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Метод расчета скоса торца формообразумого тела.
		/// </summary>
		public CornerType Corner
		{
			get
			{
				// Unrecognised native corner values read back as Extend.
				CornerType t = CornerType.Extend;
				switch (F2TaperOperGet->get_taper_corner())
				{
				case F2TaperOper.taper_corner.TAPER_CORNER_EXTEND: t = CornerType.Extend; break;
				case F2TaperOper.taper_corner.TAPER_CORNER_PLANE: t = CornerType.Plane; break;
				}
				GC.KeepAlive(this);
				return t;
			}
			set
			{
				// Unlisted CornerType values are written as TAPER_CORNER_EXTEND.
				F2TaperOper.taper_corner nCorner = F2TaperOper.taper_corner.TAPER_CORNER_EXTEND;
				switch (value)
				{
				case CornerType.Extend: nCorner = F2TaperOper.taper_corner.TAPER_CORNER_EXTEND; break;
				case CornerType.Plane: nCorner = F2TaperOper.taper_corner.TAPER_CORNER_PLANE; break;
				}
				F2TaperOperSet->set_taper_corner(nCorner);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Метод расчета скоса выпуклых ребер формообразумого тела.
		/// </summary>
		public ConcaveType Concave
		{
			get
			{
				ConcaveType t = ConcaveType.None;
				// The native value is cast to taper_concave before matching. Anything unmatched
				// reads back as None.
				switch ((F2TaperOper.taper_concave)F2TaperOperGet->get_taper_concave())
				{
				case F2TaperOper.taper_concave.TAPER_NOCONCAVE: t = ConcaveType.None; break;
				case F2TaperOper.taper_concave.TAPER_CONCAVE_ROUND: t = ConcaveType.Radius; break;
				case F2TaperOper.taper_concave.TAPER_CONCAVE_PLANE: t = ConcaveType.Plane; break;
				case F2TaperOper.taper_concave.TAPER_CONCAVE_MIX: t = ConcaveType.Mix; break;
				}
				GC.KeepAlive(this);
				return t;
			}
			set
			{
				// Unlisted ConcaveType values are written as TAPER_NOCONCAVE.
				F2TaperOper.taper_concave nConcave = F2TaperOper.taper_concave.TAPER_NOCONCAVE;
				switch (value)
				{
				case ConcaveType.None: nConcave = F2TaperOper.taper_concave.TAPER_NOCONCAVE; break;
				case ConcaveType.Radius: nConcave = F2TaperOper.taper_concave.TAPER_CONCAVE_ROUND; break;
				case ConcaveType.Plane: nConcave = F2TaperOper.taper_concave.TAPER_CONCAVE_PLANE; break;
				case ConcaveType.Mix: nConcave = F2TaperOper.taper_concave.TAPER_CONCAVE_MIX; break;
				}
				F2TaperOperSet->set_taper_concave(nConcave);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Определение режима сохранения исходного тела формообразумого элемента.
		/// </summary>
		public bool KeepSourceBody { get { bool _ = F2TaperOperGet->get_taper_source_save(); GC.KeepAlive(this); return _; } set { F2TaperOperSet->set_taper_source_save(value); GC.KeepAlive(this); } }

		/// <summary>
		/// Добавляет грань в группу верхних поверхностей формообразуемого тела.
		/// </summary>
		/// <param name="face">Добавляемая грань.</param>
		public void AddTopFace(ModelFace face) { F2TaperOper* pFT = F2TaperOperSet; int nFace = pFT->get_top_faces_count_dep(); pFT->set_top_faces(nFace, (IdentifyElem*)face.Reference.HandleForGet); GC.KeepAlive(this); }

		/// <summary>
		/// Удаляет все грани из группы верхних поверхностей формообразуемого тела.
		/// </summary>
		public void RemoveAllTopFaces() { F2TaperOperSet->delete_all_top_faces_dep(); GC.KeepAlive(this); }

		/// <summary>
		/// Количество элементов в группе верхних поверхностей формообразуемого тела.
		/// </summary>
		public int TopFaceCount { get { int _ = F2TaperOperGet->get_top_faces_count_dep(); GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Добавляет грань в группу нижних поверхностей формообразуемого тела.
		/// </summary>
		/// <param name="face">Добавляемая грань.</param>
		public void AddBottomFace(ModelFace face) { F2TaperOper* pFT = F2TaperOperSet; int nFace = pFT->get_bottom_faces_count_dep(); pFT->set_bottom_faces(nFace, (IdentifyElem*)face.Reference.HandleForGet); GC.KeepAlive(this); }

		/// <summary>
		/// Удаляет все грани из группы нижних поверхностей формообразуемого тела.
		/// </summary>
		public void RemoveAllBottomFaces() { F2TaperOperSet->delete_all_bottom_faces_dep(); GC.KeepAlive(this); }

		/// <summary>
		/// Количество элементов в группе нижних поверхностей формообразуемого тела.
		/// </summary>
		public int BottomFaceCount { get { int _ = F2TaperOperGet->get_bottom_faces_count_dep(); GC.KeepAlive(this); return _; } }

		/// <summary>
		/// Getters read through HandleForGet and every native setter goes through HandleForSet.
		/// Each public member calls KeepAlive after the native call, so this wrapper cannot be
		/// collected while the raw pointer is in use.
		/// </summary>
		private unsafe F2TaperOper* F2TaperOperGet { get { F2TaperOper* _ = (F2TaperOper*)HandleForGet; GC.KeepAlive(this); return _; } }
		private unsafe F2TaperOper* F2TaperOperSet { get { F2TaperOper* _ = (F2TaperOper*)HandleForSet; GC.KeepAlive(this); return _; } }

		/// <summary>
		/// The values are 1, 2 and 4, with no member for 0. A cast 0 maps to the default edge
		/// method in AddTopEdge and AddBottomEdge, and to isocline in the Method setter.
		/// </summary>
		public enum MethodType
		{
			Isocline = 1,
			Curve = 2,
			Surface = 4
		}

		/// <summary>
		/// This enum and the ones below are translated case by case, so their numeric values never
		/// reach native code directly.
		/// </summary>
		public enum MiterType
		{
			No,
			OnRef,
			ToFace,
			AtOpen
		}

		public enum CornerType
		{
			Extend,
			Plane
		}

		public enum ConcaveType
		{
			None,
			Radius,
			Plane,
			Mix
		}
	}
}
