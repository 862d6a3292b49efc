// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native structs of the 3D manipulators (mnp3d).

namespace mnp3d.ak.__l5
{
	internal struct ra
	{
	}
}

namespace mnp3d.ak.__l9
{
	internal struct rb
	{
	}
}

namespace mnp3d.al.__l2
{
	internal struct qz
	{
	}
}

namespace mnp3d.am.__l2
{
	internal struct qy
	{
	}
}

namespace mnp3d
{
	public struct IApiManip
	{
	}

	internal struct Manip
	{
		internal static unsafe ManipAction* mnp3d_Manip_action_get(Manip* self)
		{
			return null;
		}
	}

	internal struct CoordManip
	{
		internal static unsafe ActiveElem* mnp3d_CoordManip_getTranslatorElem(Manip* self, TFMParam.Coordinates coord)
		{
			return null;
		}

		internal static unsafe ActiveElem* mnp3d_CoordManip_getTranslatorTwoCoordsElem(Manip* self, TFMParam.Coordinates coord)
		{
			return null;
		}

		internal static unsafe ActiveElem* mnp3d_CoordManip_getTranslatorThreeCoordsElem(Manip* self)
		{
			return null;
		}

		internal static unsafe ActiveElem* mnp3d_CoordManip_getRotatorElem(Manip* self, TFMParam.Coordinates coord)
		{
			return null;
		}

		internal static unsafe ActiveElem* mnp3d_CoordManip_getRotatorDegreeElem(Manip* self, TFMParam.Coordinates coord)
		{
			return null;
		}
	}

	internal struct BoxManipBase
	{
	}

	internal struct WireManip
	{
	}

	internal struct PointRotationManip
	{
	}

	internal struct PointOnPathManipBase
	{
		internal static unsafe void mnp3d_PointOnPathManipBase_setPath(PointOnPathManipBase* self, SelScnObj* path, EGeometricMethod method, bool update)
		{
		}

		internal static unsafe void mnp3d_PointOnPathManipBase_resetOffset(PointOnPathManipBase* self, double offset, SelScnObj* obj, EGeometricMethod method)
		{
		}

		internal static unsafe void mnp3d_PointOnPathManipBase_updateGeom(PointOnPathManipBase* self)
		{
		}

		internal static unsafe double mnp3d_PointOnPathManipBase_getCommitedOffset(PointOnPathManipBase* self)
		{
			return 0.0;
		}

		internal static unsafe double mnp3d_PointOnPathManipBase_getPendingOffset(PointOnPathManipBase* self)
		{
			return 0.0;
		}

		internal static unsafe ArrowElem* mnp3d_PointOnPathManipBase_absArrow_get(PointOnPathManipBase* self)
		{
			return null;
		}
	}

	internal struct ManipAction
	{
		internal static unsafe ManipOptions* mnp3d_ManipAction_options_get(ManipAction* self)
		{
			return null;
		}

		internal static unsafe bool* mnp3d_ManipAction_isLinearStepEnabled_get(ManipOptions* self)
		{
			bool* value = (bool*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(bool));
			*value = false;
			return value;
		}

		internal static unsafe double* mnp3d_ManipAction_linearStep_get(ManipOptions* self)
		{
			double* value = (double*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(double));
			*value = 0.0;
			return value;
		}

		internal static unsafe bool* mnp3d_ManipAction_isAngularStepEnabled_get(ManipOptions* self)
		{
			bool* value = (bool*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(bool));
			*value = false;
			return value;
		}

		internal static unsafe double* mnp3d_ManipAction_angularStep_get(ManipOptions* self)
		{
			double* value = (double*)System.Runtime.InteropServices.Marshal.AllocHGlobal(sizeof(double));
			*value = 0.0;
			return value;
		}

		internal static unsafe bool mnp3d_ManipAction_ignoreTranslate_get(ManipAction* self, TFMParam.Coordinates coord)
		{
			return false;
		}

		internal static unsafe void mnp3d_ManipAction_ignoreTranslate_set(ManipAction* self, TFMParam.Coordinates coord, bool value)
		{
		}
	}

	internal struct ManipOptions
	{
	}

	internal struct Elem
	{
		internal static unsafe bool mnp3d_Elem_isVisible_get(Elem* self)
		{
			return false;
		}

		internal static unsafe void mnp3d_Elem_isVisible_set(Elem* self, bool value)
		{
		}
	}

	internal struct ActiveElem
	{
		internal static unsafe bool mnp3d_ActiveElem_isEnabled_get(ActiveElem* self)
		{
			return false;
		}

		internal static unsafe void mnp3d_ActiveElem_isEnabled_set(ActiveElem* self, bool value)
		{
		}

		internal static unsafe bool mnp3d_ActiveElem_isContextMenuEnabled_get(ActiveElem* self)
		{
			return false;
		}

		internal static unsafe void mnp3d_ActiveElem_isContextMenuEnabled_set(ActiveElem* self, bool value)
		{
		}
	}

	internal struct SceneElem
	{
		internal static unsafe uint mnp3d_SceneElem_color_get(SceneElem* self)
		{
			return 0u;
		}

		internal static unsafe void mnp3d_SceneElem_color_set(SceneElem* self, uint value)
		{
		}
	}

	internal struct ArrowElem
	{
		internal enum Type
		{
			Type_Constant,
			Type_ModelSized,
		}

		internal static unsafe Type mnp3d_ArrowElem_type_get(ArrowElem* self)
		{
			return default(Type);
		}

		internal static unsafe void mnp3d_ArrowElem_type_set(ArrowElem* self, Type value)
		{
		}
	}

	internal struct BallElem
	{
	}

	internal struct WireSetManipBase
	{
	}

	internal struct WireSetManipHandler
	{
	}

	internal struct InternalEventMethod
	{
	}

	internal struct IChainEditorHost
	{
	}

	internal struct IChainEditViewParent
	{
	}

	internal struct IChainEditView
	{
	}

	internal struct TFModalDialogChainEditorHost
	{
	}
}
