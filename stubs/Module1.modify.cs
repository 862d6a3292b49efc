// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the body-modifying operations (boolean, blends, shell, thread, hole, simplification).

internal unsafe partial class Module1
{
	internal static class s
	{
		internal struct ParametersAdpater
		{
		}
	}

	internal static ShellAttrib* ShellOper_GetAttrib(ShellOper* oper)
	{
		return null;
	}

	internal static ShellAttrib* ShellAttrib_GetForObject(ShellAttrib* attrib, CTFObject* obj)
	{
		return null;
	}

	internal static bool ShellAttrib_GetFlag(ShellAttrib* attrib, int flag)
	{
		return false;
	}

	internal static void ShellAttrib_SetFlag(ShellAttrib* attrib, int flag, bool value)
	{
	}

	internal static Operation3DBase* ShellOper_GetSourceOperation(ShellOper* oper)
	{
		return null;
	}

	internal static IdentifyElem* ShellOper_GetOffsetFace(ShellOper* oper, int index)
	{
		return null;
	}

	internal static void ShellOper_RemoveOffsetFace(ShellOper* oper, IdentifyElem* face)
	{
	}

	internal static void ShellOper_RemoveAllOffsetFaces(ShellOper* oper, int regenerate)
	{
	}

	internal static int ShellOper_GetOffsetFaceCount(ShellOper* oper)
	{
		return 0;
	}

	internal static bool ShellOper_GetStoreSourceBody(ShellOper* oper)
	{
		return false;
	}

	internal static void ShellOper_SetStoreSourceBody(ShellOper* oper, bool store)
	{
	}

	internal static ThreadsProvider* uey()
	{
		return null;
	}

	internal static int uet(ThreadsProvider* provider)
	{
		return 0;
	}

	internal static SelroLia.XmlDB.Thread.Data.Standard* ueu(ThreadsProvider* provider, int index)
	{
		return null;
	}

	internal static int uew(ThreadsProvider* provider, int standardId)
	{
		return 0;
	}

	internal static int uez(ThreadsProvider* provider, int diameterId)
	{
		return 0;
	}

	internal static int udt(SelroLia.XmlDB.Thread.Data.Standard* standard)
	{
		return 0;
	}

	internal static void* uds(SelroLia.XmlDB.Thread.Data.Standard* standard)
	{
		return null;
	}

	internal static int udv(SelroLia.XmlDB.Thread.Data.Diameter* diameter)
	{
		return 0;
	}

	internal static double udw(SelroLia.XmlDB.Thread.Data.Diameter* diameter)
	{
		return 0;
	}

	internal static int udx(SelroLia.XmlDB.Thread.Data.Diameter* diameter)
	{
		return 0;
	}

	internal static bool udy(SelroLia.XmlDB.Thread.Data.Diameter* diameter)
	{
		return false;
	}

	internal static void* udz(SelroLia.XmlDB.Thread.Data.Diameter* diameter)
	{
		return null;
	}

	internal static void* ueb(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return null;
	}

	internal static double uec(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return 0;
	}

	internal static double ued(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return 0;
	}

	internal static double uee(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return 0;
	}

	internal static double uef(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return 0;
	}

	internal static double ueg(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return 0;
	}

	internal static double ueh(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return 0;
	}

	internal static bool uei(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return false;
	}

	internal static bool uej(SelroLia.XmlDB.Thread.Data.Value* value)
	{
		return false;
	}

	internal static char* lmd(ATL.NativeTextHandle* text)
	{
		return null;
	}

	internal static bool rib(CTFObject* obj, ParentType type, int flag)
	{
		return false;
	}

	internal static void qoq(CTFObject* obj, ParentType type, int flag)
	{
	}

	internal static void rhx(CTFObject* obj, ParentType type, int flag)
	{
	}

	internal static bool spt(void* oper, OPER_STATUS status)
	{
		return false;
	}

	internal static void spr(void* oper, OPER_STATUS status)
	{
	}

	internal static void sps(void* oper, OPER_STATUS status)
	{
	}

	internal static int sqk(BoolOper* oper)
	{
		return 0;
	}

	internal static int sqj(BoolOper* oper)
	{
		return 0;
	}

	internal static void sqi(BoolOper* oper, int index)
	{
	}

	internal static void sqh(BoolOper* oper, int index)
	{
	}

	internal static bool sqr(BoolOper* oper, int index)
	{
		return false;
	}

	internal static bool sqq(BoolOper* oper, int index)
	{
		return false;
	}

	internal static void sqp(BoolOper* oper, int index)
	{
	}

	internal static void sqo(BoolOper* oper, int index)
	{
	}

	internal static Operation3DBase* sqn(BoolOper* oper, int index)
	{
		return null;
	}

	internal static Operation3DBase* sqm(BoolOper* oper, int index)
	{
		return null;
	}

	internal static BoolOperationType sqs(BoolOper* oper)
	{
		return default(BoolOperationType);
	}

	internal static void spu(BoolOper* oper, BoolOperationType type, bool first, bool second)
	{
	}

	internal static int sqg(BoolOper* oper)
	{
		return 0;
	}

	internal static int sqf(BoolOper* oper, IdentifyElem* topol)
	{
		return 0;
	}

	internal static void sqe(BoolOper* oper)
	{
	}

	internal static void sqd(BoolOper* oper, int index, IdentifyElem* topol)
	{
	}

	internal static int sqc(BoolOper* oper, CTFObject* point)
	{
		return 0;
	}

	internal static void sqb(BoolOper* oper, int index, EGeometricType type, EGeometricMethod method, CTFObject* point)
	{
	}

	internal static void sqa(BoolOper* oper, int index)
	{
	}

	internal static void spz(BoolOper* oper)
	{
	}

	internal static BoolOper.ESelectType spw(BoolOper* oper)
	{
		return default(BoolOper.ESelectType);
	}

	internal static void spv(BoolOper* oper, BoolOper.ESelectType type)
	{
	}

	internal static int thk(Hole3D* hole)
	{
		return 0;
	}

	internal static Hole3D.EHoleType tgz(Hole3D* hole)
	{
		return default(Hole3D.EHoleType);
	}

	internal static void tgy(Hole3D* hole, Hole3D.EHoleType type, bool regenerate)
	{
	}

	internal static IdentifyElem* tgx(Hole3D* hole)
	{
		return null;
	}

	internal static void tgw(Hole3D* hole)
	{
	}

	internal static void tgv(Hole3D* hole, IdentifyElem* face)
	{
	}

	internal static bool tgu(Hole3D* hole)
	{
		return false;
	}

	internal static void tgt(Hole3D* hole, bool hide)
	{
	}

	internal static Hole3D.FindBaseFaceMode tga(Hole3D* hole)
	{
		return default(Hole3D.FindBaseFaceMode);
	}

	internal static void tfz(Hole3D* hole, Hole3D.FindBaseFaceMode mode)
	{
	}

	internal static BlendAttribArray* stm(BlendOper* oper)
	{
		return null;
	}

	internal static void stt(BlendAttribArray* attribs)
	{
	}

	internal static BlendAttribArray* zav(BlendOper* oper)
	{
		return null;
	}

	internal static ulong sts(BlendAttribArray* attribs)
	{
		return 0;
	}

	internal static BlendAttrib* stq(BlendAttribArray* attribs, ulong index)
	{
		return null;
	}

	internal static BlendAttrib* sua(BlendOper* oper)
	{
		return (BlendAttrib*)@new((ulong)sizeof(BlendAttrib));
	}

	internal static bool sto(BlendOper* oper)
	{
		return false;
	}

	internal static void stn(BlendOper* oper, bool remove)
	{
	}

	internal static void suc(Operation3DBase* oper, ParentType type, int index, bool regenerate)
	{
	}

	internal static int BlendAttrib_GetType(BlendAttrib* attrib)
	{
		return 0;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetRadiusParameter(BlendAttrib* attrib)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetSetbackStartParameter(BlendAttrib* attrib)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetSetbackEndParameter(BlendAttrib* attrib)
	{
		return null;
	}

	internal static int BlendAttrib_GetPositionCount(BlendAttrib* attrib)
	{
		return 0;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetPositionParameter(BlendAttrib* attrib, int index)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetRadius1Parameter(BlendAttrib* attrib, int index)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetRadius2Parameter(BlendAttrib* attrib, int index)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetRhoParameter(BlendAttrib* attrib, int index)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetOffset1Parameter(BlendAttrib* attrib)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetOffset2Parameter(BlendAttrib* attrib)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetWidthParameter(BlendAttrib* attrib)
	{
		return null;
	}

	internal static tfaux.RealParameter* BlendAttrib_GetAngleParameter(BlendAttrib* attrib)
	{
		return null;
	}

	internal static int ShellOper_GetPierceFaceCount(ShellOper* oper)
	{
		return 0;
	}

	internal static IdentifyElem* ShellOper_GetPierceFace(ShellOper* oper, int index)
	{
		return null;
	}

	internal static int Arr3D_Base_GetExclusionCount(Arr3D_Base* oper)
	{
		return 0;
	}

	internal static tfaux.RealParameter* Arr3D_Base_GetExclusionRowParameter(Arr3D_Base* oper, int index)
	{
		return null;
	}

	internal static tfaux.RealParameter* Arr3D_Base_GetExclusionColumnParameter(Arr3D_Base* oper, int index)
	{
		return null;
	}

	internal static tfaux.RealParameter* Arr3D_Base_GetExclusionThirdParameter(Arr3D_Base* oper, int index)
	{
		return null;
	}

	internal static bool Arr3D_Base_GetExclusionFullRow(Arr3D_Base* oper, int index)
	{
		return false;
	}

	internal static bool Arr3D_Base_GetExclusionFullColumn(Arr3D_Base* oper, int index)
	{
		return false;
	}

	internal static bool Arr3D_Base_GetExclusionFullThird(Arr3D_Base* oper, int index)
	{
		return false;
	}

	internal static bool Arr3D_Base_GetExclusionPeriodical(Arr3D_Base* oper, int index)
	{
		return false;
	}

	internal static int Arr3D_Base_GetOperationCount(Arr3D_Base* oper)
	{
		return 0;
	}

	internal static Operation3DBase* Arr3D_Base_GetOperation(Arr3D_Base* oper, int index)
	{
		return null;
	}

	internal static SelroLia.XmlDB.Thread.Data.Value* ThreadsProvider_GetStep(ThreadsProvider* provider, int diameterId, int index)
	{
		return null;
	}

	internal static SelroLia.XmlDB.Thread.Data.Diameter* ThreadsProvider_GetDiameter(ThreadsProvider* provider, int standardId, int index)
	{
		return null;
	}

	internal static int Arr3D_Base_GetParametricType(Arr3D_Base* oper)
	{
		return 0;
	}

	internal static void BoolOper_SetFirstOperand(BoolOper* oper, int index, Operation3DBase* operand)
	{
	}

	internal static void BoolOper_SetSecondOperand(BoolOper* oper, int index, Operation3DBase* operand)
	{
	}

	internal static void Simplification_Check(CTFObject* simplification)
	{
	}

	internal static void SweepOper_MoveInTwistLaw(SweepOper* oper, int index, int newIndex)
	{
	}

	internal static void SweepOper_SetTwistLawIndependent(SweepOper* oper, int index, double value, int varIndex)
	{
	}

	internal static void SweepOper_SetTwistLawDependent(SweepOper* oper, int index, double value, int varIndex)
	{
	}

	internal static void SweepOper_ClearInTwistLaw(SweepOper* oper, int index)
	{
	}

	internal static int SweepOper_SizeOfTwistLaw(SweepOper* oper)
	{
		return 0;
	}

	internal static tfaux.RealParameter* SweepOper_GetTwistLawIndependent(SweepOper* oper, int index)
	{
		return null;
	}

	internal static tfaux.RealParameter* SweepOper_GetTwistLawDependent(SweepOper* oper, int index)
	{
		return null;
	}

	internal static void SweepOper_MoveInScaleLaw(SweepOper* oper, int index, int newIndex)
	{
	}

	internal static void SweepOper_SetScaleLawIndependent(SweepOper* oper, int index, double value, int varIndex)
	{
	}

	internal static void SweepOper_SetScaleLawDependent(SweepOper* oper, int index, double value, int varIndex)
	{
	}

	internal static void SweepOper_ClearInScaleLaw(SweepOper* oper, int index)
	{
	}

	internal static int SweepOper_SizeOfScaleLaw(SweepOper* oper)
	{
		return 0;
	}

	internal static tfaux.RealParameter* SweepOper_GetScaleLawIndependent(SweepOper* oper, int index)
	{
		return null;
	}

	internal static tfaux.RealParameter* SweepOper_GetScaleLawDependent(SweepOper* oper, int index)
	{
		return null;
	}
}
