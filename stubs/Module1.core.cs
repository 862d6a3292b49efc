// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: Module1 natives of the core area (start, object model) and the C++ runtime start-up natives.
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	internal static bool iea;

	internal static bool ied;

	internal static bool ieg;

	internal static bool idy;

	internal static int ieb;

	internal static delegate*<void>* ies;

	internal static delegate*<void>* iew;

	internal static ulong iet;

	internal static uint __scrt_native_dllmain_reason;

	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	internal static SoFieldData* hzh;

	internal static SoFieldData* ias;

	internal static NativeLayouts.strong_ordering cfr;

	internal static NativeLayouts.strong_ordering cfs;

	internal static NativeLayouts.strong_ordering cft;

	internal static void delete(void* p0, ulong p1)
	{
	}

	internal static void DestroyEditContext(CTFHole3DEditContext* p0)
	{
	}

	internal static void DestroyAffineMapFix(SelroLia.GeomFixes.CoordSystemAffineMapGeomFix* p0)
	{
	}

	internal static void DestroyMoveToFix(SelroLia.GeomFixes.CoordSystemIsoAxisMoveToGeomFix* p0)
	{
	}

	internal static void DestroySurfaceTranslateFix(SelroLia.GeomFixes.CoordSystemIsoAxisTranslateToSurfaceGeomFix* p0)
	{
	}

	internal static void DestroyCurveTranslateFix(SelroLia.GeomFixes.CoordSystemIsoAxisTranslateToCurveGeomFix* p0)
	{
	}

	internal static void DestroyAxisPointFix(SelroLia.GeomFixes.CoordSystemIsoAxisByAxisPointAtGeomFix* p0)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HitTestLabel(CTF3dActiveLabel* p0, uint p1, CPoint p2, CRect* p3, CTFRenderArea2* p4)
	{
		return false;
	}

	/// <summary>
	/// This stub does nothing, while the C runtime's _cexit runs registered atexit and onexit
	/// handlers and flushes streams before returning to its caller.
	/// </summary>
	internal static void _cexit()
	{
	}

	internal static bool ldc()
	{
		return false;
	}

	internal static bool ldd()
	{
		return false;
	}

	internal static void ldg()
	{
	}

	internal static void ldu(LanguageSupport* p0)
	{
	}

	internal static void ldx()
	{
	}

	internal static void lel()
	{
	}

	internal static void _app_exit_callback()
	{
	}

	internal static void _exit_callback()
	{
	}

	/// <summary>
	/// This stub zero-fills the block and lets Marshal.AllocHGlobal throw OutOfMemoryException on
	/// failure. The C++ global operator new leaves new memory uninitialized and throws
	/// std::bad_alloc.
	/// </summary>
	internal static void* @new(ulong size)
	{
		byte* block = (byte*)Marshal.AllocHGlobal((IntPtr)(long)size).ToPointer();
		for (ulong i = 0; i < size; i++)
		{
			block[i] = 0;
		}
		return block;
	}

	internal static void lzz(NativeLayouts.NativeBlock39* p0)
	{
	}

	internal static void lzx(NativeLayouts.NativeBlock96* p0)
	{
	}

	internal static void mat(NativeLayouts.WordDot* p0, NativeLayouts.PentadNexus* p1, NativeLayouts.PairJuniper* p2)
	{
	}

	internal static void mad(NativeLayouts.NativeValue16* p0)
	{
	}

	internal static void mau(NativeLayouts.NativeBlock37* p0, NativeLayouts.in_place_t p1, int* p2)
	{
	}

	internal static void mav(NativeLayouts.qp* p0)
	{
	}

	internal static void may(NativeLayouts.qt* p0)
	{
	}

	internal static void maw(tf3d.FacetBody* p0)
	{
	}

	internal static void mcr(NativeLayouts.qx* p0, NativeLayouts.qx* p1)
	{
	}

	internal static void mcg(NativeLayouts.qx* p0)
	{
	}

	internal static void iqs(void* p0)
	{
	}

	internal static void iqu(mnp3d.ak.__l5.ra* p0)
	{
	}

	internal static void iqv(mnp3d.ak.__l9.rb* p0)
	{
	}

	internal static void lxa(tfpk.SharedEntityPtr* p0)
	{
	}

	internal static void kxt(vector_point* p0)
	{
	}

	internal static double lho(tfaux.RealParameter* p0, tftypes.Unit* p1)
	{
		return 0.0;
	}

	internal static int lhn(tfaux.RealParameter* p0)
	{
		return 0;
	}

	internal static CGarbezo32Doc* lhq(CTFObject* p0)
	{
		return null;
	}

	internal static void lhu(TFReference.RefContArray* p0)
	{
	}

	internal static void miv(NativeLayouts.NativeBlock41* p0, NativeLayouts.in_place_t p1, tfaux.RealParameter* p2)
	{
	}

	internal static void myd(NativeLayouts.NativeBlock41* p0, NativeLayouts.in_place_t p1, tfaux.RealParameter* p2)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool mmo(tfaux.RealParameter* p0)
	{
		return false;
	}

	internal static void lfr(ATL.cn* p0)
	{
	}

	internal static void mno(NativeLayouts.Blob16Long79* p0)
	{
	}

	internal static void mqf(NativeLayouts.WordNonce* p0, NativeLayouts.QuadRelay* p1, NativeLayouts.PairYarrow* p2)
	{
	}

	internal static void mqe(NativeLayouts.WordShard* p0, NativeLayouts.SeptetMosaic* p1, NativeLayouts.PairOasis* p2)
	{
	}

	internal static void mqg(NativeLayouts.vj* p0)
	{
	}

	internal static void izz(j.LocalFeaResultParameters* p0)
	{
	}

	internal static void mto(NativeLayouts._Ref_count_base* p0)
	{
	}

	internal static void msn(tfcae.IFeaResultParameters* p0)
	{
	}

	internal static void mtn(NativeLayouts.wh* p0)
	{
	}

	internal static void mtm(tfcae.WrapperOfObjects* p0)
	{
	}

	internal static void msi(j.k.__l2.vt* p0, long p1)
	{
	}

	internal static void mtp(NativeLayouts.WordStamp* p0, NativeLayouts.PentadHinge* p1, NativeLayouts.PairUmber* p2)
	{
	}

	internal static void lfk(NativeLayouts.ee* p0)
	{
	}

	internal static double mug(NativeLayouts.wt* p0, uint* p1)
	{
		return 0.0;
	}

	internal static void nee(NativeLayouts.xy* p0)
	{
	}

	internal static void ndm(NativeLayouts.NativeBlock99* p0)
	{
	}

	internal static void nds(NativeLayouts.NativeBlock100* p0)
	{
	}

	internal static void nef(NativeLayouts.WordMote* p0, NativeLayouts.OctetDowel* p1, NativeLayouts.PairMoor* p2)
	{
	}

	internal static void neg(NativeLayouts.WordSpeck* p0, NativeLayouts.OctetEstuary* p1, NativeLayouts.PairNook* p2)
	{
	}

	internal static void neh(tf3d.ClashGroup* p0)
	{
	}

	internal static void nei(NativeLayouts.Blob32Long32* p0)
	{
	}

	internal static void nej(NativeLayouts.Blob32Long33* p0)
	{
	}

	internal static void nem(NativeLayouts.Blob16Long72* p0)
	{
	}

	internal static void ndy(NativeLayouts.Blob16Long70* p0)
	{
	}

	internal static void nqt(tfpk.yv* p0)
	{
	}

	internal static void ljb(NativeLayouts.dd* p0, NativeLayouts.dd* p1)
	{
	}

	internal static void yxp(NativeLayouts.dd* p0, NativeLayouts.dd* p1)
	{
	}

	internal static void* nxx(CTempSubFragmentBase* p0)
	{
		return null;
	}

	internal static void nwx(NativeLayouts.zo* p0)
	{
	}

	internal static void onu(RealParameter* p0, double p1, int p2, long p3, bool p4)
	{
	}

	internal static int ont(FORMULA* p0)
	{
		return 0;
	}

	internal static void onz(ParameterWithVariable* p0, int p1)
	{
	}

	internal static void oqp(NativeLayouts.aae* p0, NativeLayouts.ti p1, int* p2)
	{
	}

	internal static void oqq(NativeLayouts.aae* p0, NativeLayouts.ti p1, int* p2)
	{
	}

	internal static void oqr(NativeLayouts.aae* p0, NativeLayouts.zv p1, TFM.Vector3* p2)
	{
	}

	internal static void oqs(NativeLayouts.aae* p0, NativeLayouts.zw p1, NativeLayouts.ee** p2)
	{
	}

	internal static void oqt(NativeLayouts.aae* p0, NativeLayouts.zx p1, NativeLayouts.aad** p2)
	{
	}

	internal static void oqu(NativeLayouts.aae* p0, NativeLayouts.pi p1, NativeLayouts.ed** p2)
	{
	}

	internal static void opp(ad.ae.__l2.zy* p0, tfcae.I_ResultVector* p1)
	{
	}

	internal static void osb(OpaqueRecordAas* p0)
	{
	}

	internal static void ovm(tfpk.dg* p0)
	{
	}

	internal static void ovd(tfpk.dh* p0)
	{
	}

	internal static void ovu(tfpk.df* p0)
	{
	}

	internal static void owv(NativeLayouts.NativeBlock38* p0, NativeLayouts.in_place_t p1, NativeLayouts.Blob8Int06* p2)
	{
	}

	internal static void llv(AssemblyNodeAutoPtr* p0)
	{
	}

	internal static void ozp(NativeLayouts.NativeBlock40* p0)
	{
	}

	internal static void pab(NativeLayouts.jv* p0)
	{
	}

	internal static void pae(NativeLayouts.NativeBlock28* p0, NativeLayouts.in_place_t p1, PK_INTERVAL_s* p2)
	{
	}

	internal static void pas(NativeLayouts.WordKey* p0, NativeLayouts.QuadLedger* p1, NativeLayouts.PairWillow* p2)
	{
	}

	internal static void par(NativeLayouts.cz* p0)
	{
	}

	internal static void pat(boost.container.dtl.aby* p0)
	{
	}

	internal static void paw(OpaqueRecordAbz* p0)
	{
	}

	internal static void pav(OpaqueRecordAbz* p0)
	{
	}

	internal static void pau(OpaqueRecordAbz* p0, OpaqueRecordAbz* p1)
	{
	}

	internal static void pax(NativeLayouts.fk* p0)
	{
	}

	internal static void pay(boost.container.aca* p0)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool pan(SelroLia.DataOnTopol.FilterByType* p0, VariantTopologyId* p1, SelroLia.DataOnTopol.DataId* p2, CTFDataOnTopol* p3)
	{
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool pam(SelroLia.DataOnTopol.BehaviourFilter* p0, VariantTopologyId* p1, SelroLia.DataOnTopol.DataId* p2, CTFDataOnTopol* p3)
	{
		return false;
	}

	internal static void pal(NativeLayouts.cj* p0)
	{
	}

	internal static void pba(boost.container.NativeHandle64* p0)
	{
	}

	internal static void pba(boost.container.NativeHandle64* p0, boost.container.NativeHandle64* p1)
	{
	}

	internal static void mcd(VariantTopologyId* p0)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool mqa(NativeLayouts.dp* p0)
	{
		return false;
	}

	internal static void pee(NativeLayouts.NativeBlock98* p0)
	{
	}

	internal static void pdv(NativeLayouts.NativeBlock92* p0)
	{
	}

	internal static void pey(NativeLayouts.NativeBlock108* p0)
	{
	}

	internal static void phe(tfpk.common.IntersectData* p0)
	{
	}

	internal static void pfp(NativeLayouts.WordLatch* p0, NativeLayouts.SextetEasel* p1, NativeLayouts.PairFjord* p2)
	{
	}

	internal static void pfq(NativeLayouts.WordGrain* p0, NativeLayouts.SextetGasket* p1, NativeLayouts.PairLarch* p2)
	{
	}

	internal static void pfv(NativeLayouts.adl* p0, NativeLayouts.in_place_t p1, ColorValue* p2)
	{
	}

	internal static void pfs(NativeLayouts.ado* p0)
	{
	}

	internal static void pfr(NativeLayouts.adn* p0)
	{
	}

	internal static void pft(NativeLayouts.Blob16Long31* p0)
	{
	}

	internal static void pfu(NativeLayouts.Blob16Long01* p0)
	{
	}
}
