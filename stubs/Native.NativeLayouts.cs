// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: native layout structs of the kernel (NativeLayouts).

namespace NativeLayouts
{
	internal struct Blob16Long01
	{
	}

	internal struct Blob16Long31
	{
	}

	internal struct Blob16Long51
	{
	}

	internal struct Blob16Long52
	{
	}

	internal struct Blob16Long70
	{
	}

	internal struct Blob16Long72
	{
	}

	internal struct Blob16Long79
	{
	}

	internal struct Blob16Long80
	{
	}

	internal struct Blob16Long81
	{
	}

	internal struct Blob24Long34
	{
	}

	internal struct Blob32Long32
	{
	}

	internal struct Blob32Long33
	{
	}

	internal struct Blob60Int37
	{
	}

	internal struct Blob8Int05
	{
	}

	internal struct Blob8Int06
	{
	}

	internal struct Blob8Long100
	{
	}

	internal struct Blob8Long102
	{
	}

	internal struct Blob8Long131
	{
	}

	internal struct Blob8Long98
	{
	}

	internal struct NativeBlock10
	{
	}

	internal struct NativeBlock100
	{
	}

	internal struct NativeBlock108
	{
	}

	internal struct NativeBlock11
	{
	}

	internal struct NativeBlock111
	{
	}

	internal struct NativeBlock113
	{
	}

	internal struct NativeBlock114
	{
	}

	internal struct NativeBlock12
	{
	}

	internal struct NativeBlock13
	{
	}

	internal struct NativeBlock130
	{
	}

	internal struct NativeBlock133
	{
	}

	internal struct NativeBlock134
	{
	}

	internal struct NativeBlock15
	{
	}

	internal struct NativeBlock24
	{
	}

	internal struct NativeBlock25
	{
	}

	internal struct NativeBlock26
	{
	}

	internal struct NativeBlock27
	{
	}

	internal struct NativeBlock28
	{
	}

	internal struct NativeBlock37
	{
	}

	internal struct NativeBlock38
	{
	}

	internal struct NativeBlock39
	{
	}

	internal struct NativeBlock4
	{
	}

	internal struct NativeBlock40
	{
	}

	internal struct NativeBlock41
	{
	}

	internal struct NativeBlock5
	{
	}

	internal struct NativeBlock6
	{
	}

	internal struct NativeBlock7
	{
	}

	internal struct NativeBlock72
	{
	}

	internal struct NativeBlock73
	{
	}

	internal struct NativeBlock8
	{
	}

	internal struct NativeBlock9
	{
	}

	internal struct NativeBlock92
	{
	}

	internal struct NativeBlock96
	{
	}

	internal struct NativeBlock98
	{
	}

	internal struct NativeBlock99
	{
	}

	internal struct OctetDowel
	{
	}

	internal struct OctetEstuary
	{
	}

	internal struct PairCompass
	{
	}

	internal struct PairEmber
	{
	}

	internal struct PairFern
	{
	}

	internal struct PairFjord
	{
	}

	internal struct PairInk
	{
	}

	internal struct PairJuniper
	{
	}

	internal struct PairLarch
	{
	}

	internal struct PairMantle
	{
	}

	internal struct PairMoor
	{
	}

	internal struct PairNectar
	{
	}

	internal struct PairNook
	{
	}

	internal struct PairOasis
	{
	}

	internal struct PairUmber
	{
	}

	internal struct PairWillow
	{
	}

	internal struct PairYarrow
	{
	}

	internal struct PentadHinge
	{
	}

	internal struct PentadNexus
	{
	}

	internal struct QuadLedger
	{
	}

	internal struct QuadRelay
	{
	}

	internal struct SeptetMosaic
	{
	}

	internal struct SextetEasel
	{
	}

	internal struct SextetGasket
	{
	}

	internal struct WordDot
	{
	}

	internal struct WordGrain
	{
	}

	internal struct WordHandle
	{
	}

	internal struct WordHasp
	{
	}

	internal struct WordKey
	{
	}

	internal struct WordLatch
	{
	}

	internal struct WordMote
	{
	}

	internal struct WordNonce
	{
	}

	internal struct WordShard
	{
	}

	internal struct WordSpeck
	{
	}

	internal struct WordSpool
	{
	}

	internal struct WordStamp
	{
	}

	internal struct _Ref_count_base
	{
	}

	internal struct aad
	{
	}

	internal struct aae
	{
	}

	internal struct aaf
	{
	}

	internal struct aag
	{
	}

	internal struct aah
	{
	}

	internal struct abj
	{
	}

	internal struct acb
	{
	}

	internal struct aci
	{
	}

	internal struct acj
	{
	}

	internal struct acl
	{
	}

	internal struct acm
	{
	}

	internal struct aco
	{
	}

	internal struct acz
	{
	}

	internal struct adl
	{
	}

	internal struct adn
	{
	}

	internal struct ado
	{
	}

	internal struct cj
	{
	}

	internal struct cy
	{
	}

	internal struct cz
	{
	}

	internal struct dd
	{
	}

	internal struct dp
	{
	}

	internal struct ed
	{
	}

	internal struct ee
	{
	}

	internal struct en
	{
	}

	internal struct ep
	{
	}

	internal struct eq
	{
	}

	internal struct es
	{
	}

	internal struct eu
	{
	}

	internal struct ev
	{
	}

	internal struct fj
	{
	}

	internal struct fk
	{
	}

	internal struct fl
	{
	}

	internal struct he
	{
	}

	internal struct hl
	{
	}

	internal struct hm
	{
	}

	internal struct in_place_t
	{
	}

	internal struct iz
	{
	}

	internal struct ja
	{
	}

	internal struct jv
	{
	}

	internal struct jz
	{
	}

	internal struct kd
	{
	}

	internal struct kj
	{
	}

	internal struct mt
	{
	}

	internal struct nk
	{
	}

	internal struct pi
	{
	}

	internal struct pw
	{
	}

	internal struct qd
	{
	}

	internal struct qp
	{
	}

	internal struct qs
	{
	}

	internal struct qt
	{
	}

	internal struct qx
	{
	}

	internal struct rd
	{
	}

	internal struct ri
	{
	}

	internal struct rt
	{
	}

	internal struct ru
	{
	}

	internal struct strong_ordering
	{
	}

	internal struct ti
	{
	}

	internal struct tm
	{
	}

	internal struct ux
	{
	}

	internal struct ve
	{
	}

	internal struct vj
	{
	}

	internal struct wh
	{
	}

	internal struct wi
	{
	}

	internal struct wt
	{
	}

	internal struct ww
	{
	}

	internal struct xa
	{
	}

	internal struct xj
	{
	}

	internal struct xn
	{
	}

	internal struct xy
	{
	}

	internal struct ye
	{
	}

	internal struct yf
	{
	}

	internal struct yg
	{
	}

	internal struct yi
	{
	}

	internal struct yj
	{
	}

	internal struct yp
	{
	}

	internal struct yr
	{
	}

	internal struct ys
	{
	}

	internal struct zb
	{
	}

	internal struct zh
	{
	}

	internal struct zo
	{
	}

	internal struct zp
	{
	}

	internal struct zv
	{
	}

	internal struct zw
	{
	}

	internal struct zx
	{
	}
}
