/*
 * Wraps a native loft operation so that managed code can edit its profiles, guides, end and
 * degenerate conditions, coupling points and flags. Each member fetches a typed native pointer
 * from the wrapper's handle, through LoftOperGet for reads and LoftOperSet for changes. It checks
 * any index against counts read back from the native side, throws ArgumentOutOfRangeException when
 * an index is out of range, and calls the native function. It then calls GC.KeepAlive so the
 * wrapper stays reachable until the native work is done. Each remove-all method deletes items from
 * the last index down to zero, so the indices still to be removed stay valid. The nested classes
 * only expose condition and point data through read-only properties, apart from two constructors
 * that reject nulls.
 */
using System;
using System.Runtime.InteropServices;
using static Module1;
using Type = SelroLia.Model.Model3D.Geometry.Type;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// This class is obsolete and will be removed. Please use 'LoftOperation' class.
	/// </summary>
	[System.Obsolete("This class is obsolete and will be removed. Please use 'LoftOperation' class.")]
	public partial class Loft : Operation
	{
		/// <summary>
		/// Appends by inserting at index ProfileCount, which InsertProfile accepts as the one
		/// past-the-end position; for example, with 3 profiles the new one lands at index 3.
		/// </summary>
		public void AddProfile(Model3D.Geometry.ModelContour contour)
		{
			InsertProfile(ProfileCount, contour);
		}

		/// <summary>
		/// Reports the object category that identifies this operation kind to the rest of the
		/// model.
		/// </summary>
		public override ObjectType GroupType
		{
			get { return ObjectType.LoftOper; }
		}

		#region Points, edges, vectors, end and degenerate conditions

		public abstract partial class PointOnContour
		{
			public PointOnContour()
			{
			}

		}

		public partial class NodePoint : PointOnContour
		{
			public override PointType Type
			{
				get { return PointType.PointNode; }
			}

			public Node3D Node
			{
				get { return node_; }
			}

		}

		public partial class VertexPoint : PointOnContour
		{
			public override PointType Type
			{
				get { return PointType.PointVertex; }
			}

			public Model3D.Geometry.ModelVertex Vertex
			{
				get { return vertex_; }
			}
		}

		public partial class EdgePoint : PointOnContour
		{
			public override PointType Type
			{
				get { return PointType.PointEdge; }
			}

			public Model3D.Geometry.ModelEdge Edge
			{
				get { return edge_; }
			}

			public Parameter Value
			{
				get { return value_; }
			}
		}

		public partial class AutomaticXyzPoint : PointOnContour
		{
			public override PointType Type
			{
				get { return PointType.PointAutomaticXYZ; }
			}

			public double X
			{
				get { return x_; }
			}

			public double Y
			{
				get { return y_; }
			}

			public double Z
			{
				get { return z_; }
			}
		}

		public abstract partial class EndProfileCondition
		{
			public EndProfileCondition()
			{
			}
		}

		public partial class TangentEndProfileCondition : EndProfileCondition
		{
			public override EndProfileConditionType Type
			{
				get { return EndProfileConditionType.Tangent; }
			}

			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}
		}

		public partial class NormalOutsideEndProfileCondition : EndProfileCondition
		{
			public override EndProfileConditionType Type
			{
				get { return EndProfileConditionType.NormalOutside; }
			}

			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}
		}

		public partial class NormalFirstToLastEndProfileCondition : EndProfileCondition
		{
			public override EndProfileConditionType Type
			{
				get { return EndProfileConditionType.NormalFirstToLast; }
			}

			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}
		}

		public partial class TangentOperationEndProfileCondition : EndProfileCondition
		{
			public override EndProfileConditionType Type
			{
				get { return EndProfileConditionType.TangentOperation; }
			}

			public virtual Operation Operation
			{
				get { return operation_; }
			}

			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}
		}

		public abstract partial class DegenerateProfileCondition
		{
			public DegenerateProfileCondition()
			{
			}
		}
		public partial class SecondPointDegenerateProfileCondition : DegenerateProfileCondition
		{
			public override DegenerateProfileConditionType Type
			{
				get { return DegenerateProfileConditionType.SecondPoint; }
			}

			public virtual Model3D.Geometry.ModelPoint3D SecondPoint
			{
				get { return secondPoint_; }
			}

			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}
		}

		public partial class DirectionDegenerateProfileCondition : DegenerateProfileCondition
		{
			public override DegenerateProfileConditionType Type
			{
				get { return DegenerateProfileConditionType.Direction; }
			}

			public virtual Model3D.Geometry.ModelDirection Direction
			{
				get { return direction_; }
			}

			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}
		}

		public abstract partial class VectorDirection
		{
			public VectorDirection()
			{
			}
		}

		public partial class XyzVector : VectorDirection
		{
			public override VectorType Type
			{
				get { return VectorType.VectorXYZ; }
			}
			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}

			public Parameter X
			{
				get { return x_; }
			}

			public Parameter Y
			{
				get { return y_; }
			}

			public Parameter Z
			{
				get { return z_; }
			}

			public LCS LocalSystem
			{
				get { return lcs_; }
			}
		}

		public partial class SphereVector : VectorDirection
		{
			public override VectorType Type
			{
				get { return VectorType.VectorSphere; }
			}
			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}

			public Parameter Phi
			{
				get { return phi_; }
			}

			public Parameter Theta
			{
				get { return theta_; }
			}

			public LCS LocalSystem
			{
				get { return lcs_; }
			}
		}

		public partial class SecondPointVector : VectorDirection
		{
			public override VectorType Type
			{
				get { return VectorType.VectorSecondPoint; }
			}
			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}

			public Model3D.Geometry.ModelPoint3D SecondPoint
			{
				get { return secondPoint_; }
			}

		}

		public partial class DirectionVector : VectorDirection
		{
			public override VectorType Type
			{
				get { return VectorType.VectorGeomDirection; }
			}
			public override Parameter Magnitude
			{
				get { return magnitude_; }
			}

			public Model3D.Geometry.ModelDirection Direction
			{
				get { return direction_; }
			}

		}


		public partial class VectorCondition
		{
			/// <summary>
			/// Both arguments are required; if either is null, nothing is stored and an
			/// ArgumentNullException without a parameter name is thrown.
			/// </summary>
			public VectorCondition(PointOnContour point, VectorDirection vector)
			{
				if (point != null && vector != null)
				{
					point_ = point;
					vector_ = vector;
				}
				else
					throw new System.ArgumentNullException();
			}
			public PointOnContour Point
			{
				get { return point_; }
			}

			public VectorDirection Vector
			{
				get { return vector_; }
			}
		}

		public partial class FaceCondition
		{
			/// <summary>
			/// Both the face and the magnitude must be non-null, otherwise ArgumentNullException is
			/// thrown and no field is set.
			/// </summary>
			public FaceCondition(Model3D.Geometry.ModelFace face, Parameter magnitude)
			{
				if (face != null && magnitude != null)
				{
					face_ = face;
					magnitude_ = magnitude;
				}
				else
					throw new System.ArgumentNullException();
			}
			public Model3D.Geometry.ModelFace Face
			{
				get { return face_; }
			}

			public Parameter Magnitude
			{
				get { return magnitude_; }
			}
		}


		#endregion


		/// <summary>
		/// Read-side native pointer; GC.KeepAlive keeps this wrapper reachable until the raw handle
		/// has been taken, so the handle is not read from an object the collector may already
		/// consider dead.
		/// </summary>
		private unsafe LoftOper* LoftOperGet
		{
			get
			{
				void* _result = (void*)this.HandleForGet;
				GC.KeepAlive(this);
				return (LoftOper*)_result;
			}
		}
		/// <summary>
		/// Write-side native pointer, used by every member that changes the operation; it is
		/// fetched the same way as LoftOperGet but from HandleForSet.
		/// </summary>
		private unsafe LoftOper* LoftOperSet
		{
			get
			{
				void* _result = (void*)this.HandleForSet;
				GC.KeepAlive(this);
				return (LoftOper*)_result;
			}
		}
	}
	public partial class Loft
	{

		/// <summary>
		/// Internal only: wrappers are built around an existing native handle, and the flag is
		/// passed unchanged to the Operation base constructor.
		/// </summary>
		internal Loft(IntPtr handle,
					[MarshalAs(UnmanagedType.U1)] bool fAddToContainer)
			: base(handle, fAddToContainer)
		{
		}

		#region Профило
		/// <summary>
		/// Creates an empty profile slot at profileIndex, then fills it with the contour; the order
		/// matters because AddProfileContour only accepts indices of profiles that already exist.
		/// </summary>
		public unsafe void InsertProfile(int profileIndex, Model3D.Geometry.ModelContour contour)
		{
			{
				LoftOper* _handle = LoftOperSet;
				// The upper bound is inclusive so that index == count means append; for example,
				// with 2 profiles the accepted values are 0, 1 and 2.
				if (profileIndex >= 0 && profileIndex <= SELROLIAGetProfileCount(_handle))
				{
					SELROLIAInsertProfile(LoftOperSet, profileIndex);
					// A null contour is rejected here only after SELROLIAInsertProfile has already
					// run, and nothing in this method undoes that insert.
					AddProfileContour(profileIndex, contour);

				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Reads the current number of profiles from the native side on each access; the value is
		/// never cached, so it reflects inserts and removals at once.
		/// </summary>
		public unsafe int ProfileCount
		{
			get
			{
				int _result = SELROLIAGetProfileCount(LoftOperGet);
				GC.KeepAlive(this);
				return _result;
			}
		}

		/// <summary>
		/// Appends one contour to an existing profile; unlike InsertProfile, the index must already
		/// exist, so the bound is exclusive.
		/// </summary>
		public unsafe void AddProfileContour(int profileIndex, Model3D.Geometry.ModelContour contour)
		{
			{
				LoftOper* _handle = LoftOperSet;
				if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(_handle))
				{
					if (contour == null)
					{
						throw new ArgumentNullException();
					}
					int geometricType;
					int geometricMethod;
					void* ownerHandle;
					// The new contour goes at position contourCount, which is the end of the list;
					// for example, a profile with 2 contours receives the new one at index 2.
					int contourCount = SELROLIAGetProfileContourCount(_handle, profileIndex);
					// The native side receives the contour's owner handle together with its
					// geometric method and type, cast to the native enums, rather than the managed
					// contour object.
					ownerHandle = (void*)contour.Owner.HandleForGet;
					geometricMethod = (int)contour.Method;
					geometricType = (int)contour.Type;
					SELROLIAAddProfileContour(_handle, profileIndex, contourCount, (EGeometricType)geometricType, (EGeometricMethod)geometricMethod, (CTFObject*)ownerHandle, false);
					GC.KeepAlive(this);

				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}


		/// <summary>
		/// Both indices are checked against live native counts before removal; a negative index or
		/// one equal to the count throws.
		/// </summary>
		public unsafe void RemoveProfileContour(int profileIndex, int contourIndex)
		{
			{
				LoftOper* _handle = LoftOperSet;
				if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(_handle) &&
						contourIndex >= 0 && contourIndex < SELROLIAGetProfileContourCount(_handle, profileIndex))
				{
					SELROLIARemoveProfileContour(LoftOperSet, profileIndex, contourIndex);
					GC.KeepAlive(this);
				}
				else
					throw new ArgumentOutOfRangeException();
			}



		}

		/// <summary>
		/// Removes all profile contours.
		/// </summary>
		public unsafe void RemoveAllProfileContours(int profileIndex)
		{
			{
				// Removes contours one at a time through RemoveProfileContour, from the last index
				// down to 0; each call fetches the handle again and checks its index again.
				int i;
				{
					LoftOper* __handle = LoftOperSet;
					if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(__handle))
					{
						{
							// With 3 contours, i starts at 2 and the loop removes indices 2, 1 and
							// 0; with no contours, i is -1 and the loop is skipped.
							i = SELROLIAGetProfileContourCount(__handle, profileIndex) - 1;
							if (i >= 0)
							{
								do
								{
									RemoveProfileContour(profileIndex, i);
									i = i - 1;

								}
								while (i >= 0);
							}
						}
					}
					else
					{
						throw new ArgumentOutOfRangeException();
					}
				}
			}
		}
		/// <summary>
		/// Returns the number of profile contours.
		/// </summary>
		public unsafe int GetProfileContourCount(int profileIndex)
		{
			// Both the index check and the count use the same read-side pointer; the method is
			// read-only, so LoftOperGet is used.
			LoftOper* _handle = LoftOperGet;
			if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(_handle))
			{

				int _result = SELROLIAGetProfileContourCount(_handle, profileIndex);
				GC.KeepAlive(this);
				return _result;
			}
			throw new ArgumentOutOfRangeException();
		}

		/// <summary>
		/// Read-only here: the value comes straight from the native property on each access.
		/// </summary>
		public unsafe bool ProfileAutoReverse
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool _result = object2Prop_GetageProfileAutoReverseataFlag(LoftOperGet);
				GC.KeepAlive(this);
				return _result;
			}
		}
		/// <summary>
		/// Устанавливает признак масштабирования вектора на профили.
		/// </summary>
		/// <param name="profileIndex"> Индекс контура. </param>
		/// <param name="scaleFlag"> Значение признака масштабирования. </param>
		public unsafe void SetProfileVectorScaleFlag(int profileIndex,
													[MarshalAs(UnmanagedType.U1)] bool scaleFlag)
		{
			{
				// The flag applies to a single profile, so the profile index is checked before the
				// native setter is called.
				LoftOper* _handle = LoftOperSet;
				if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(_handle))
				{
					object2Prop_SetageProfileVectorScaleFlag(_handle, profileIndex, scaleFlag);
					GC.KeepAlive(this);
				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}
		#endregion Профило

		/// <summary>
		/// Устанавливает вырожденный первый профиль с помощью  одного базового объекта.
		/// </summary>
		public unsafe Model3D.Geometry.ModelPoint3D FirstDegenerateProfile
		{
			// Write-only: a null point throws before any native handle is fetched; otherwise the
			// point's owner handle, method and type are passed, in the same way as contours.
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				LoftOper* _handle = LoftOperSet;
				int geometricType;
				int geometricMethod;
				void* ownerHandle;
				ownerHandle = (void*)value.Owner.HandleForGet;
				geometricMethod = (int)value.Method;
				geometricType = (int)value.Type;
				SELROLIASetFirstDegenerateProfile(_handle, (EGeometricType)geometricType, (EGeometricMethod)geometricMethod, (CTFObject*)ownerHandle);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Устанавливает вырожденный последний профиль с помощью  одного базового объекта.
		/// </summary>
		public unsafe Model3D.Geometry.ModelPoint3D LastDegenerateProfile
		{
			// Mirrors FirstDegenerateProfile for the last profile: a null point throws first, and
			// only the point's owner handle, method and type reach the native call.
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				LoftOper* _handle = LoftOperSet;
				int geometricType;
				int geometricMethod;
				void* ownerHandle;
				ownerHandle = (void*)value.Owner.HandleForGet;
				geometricMethod = (int)value.Method;
				geometricType = (int)value.Type;
				SELROLIASetLastDegenerateProfile(_handle, (EGeometricType)geometricType, (EGeometricMethod)geometricMethod, (CTFObject*)ownerHandle);
				GC.KeepAlive(this);
			}
		}

		#region Направляющие

		/// <summary>
		/// Same append pattern as AddProfile: inserting at GuideCount places the new guide after
		/// all the existing ones.
		/// </summary>
		public void AddGuide(Model3D.Geometry.ModelContour contour)
		{
			InsertGuide(GuideCount, contour);
		}
		/// <summary>
		/// Inserts an empty guide, then adds the contour through AddGuideContour, which checks the
		/// index against the count that now includes the new guide.
		/// </summary>
		public unsafe void InsertGuide(int guideIndex, Model3D.Geometry.ModelContour contour)
		{
			{
				LoftOper* _handle = LoftOperSet;
				// The upper bound is inclusive so that guideIndex equal to GuideCount appends; any
				// larger value throws.
				if (guideIndex >= 0 && guideIndex <= SELROLIAGetGuideCount(_handle))
				{
					SELROLIAInsertGuide(_handle, guideIndex);
					AddGuideContour(guideIndex, contour);

				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}
		/// <summary>
		/// Removes the whole guide at the index; the index must refer to an existing guide.
		/// </summary>
		public unsafe void RemoveGuide(int guideIndex)
		{
			{
				LoftOper* _handle = LoftOperSet;
				if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(_handle))
				{
					SELROLIARemoveGuide(LoftOperSet, guideIndex);
					GC.KeepAlive(this);
				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Live count taken from the native side, never cached.
		/// </summary>
		public unsafe int GuideCount
		{
			get
			{
				int _result = SELROLIAGetGuideCount(LoftOperGet);
				GC.KeepAlive(this);
				return _result;
			}
		}

		/// <summary>
		/// Unlike AddProfileContour, the null check comes before the index check, so a null contour
		/// throws ArgumentNullException even when the index is also out of range.
		/// </summary>
		public unsafe void AddGuideContour(int guideIndex, Model3D.Geometry.ModelContour contour)
		{
			if (contour == null)
			{
				throw new ArgumentNullException();
			}
			{
				LoftOper* _handle = LoftOperSet;
				if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(_handle))
				{
					int geometricType;
					int geometricMethod;
					void* ownerHandle;
					// The new contour is appended at the current contour count of that guide; for
					// example, 1 existing contour gives position 1.
					int contourCount = SELROLIAGetGuideContourCount(_handle, guideIndex);
					ownerHandle = (void*)contour.Owner.HandleForGet;
					geometricMethod = (int)contour.Method;
					geometricType = (int)contour.Type;
					SELROLIAAddGuideContour(_handle, guideIndex, contourCount, (EGeometricType)geometricType, (EGeometricMethod)geometricMethod, (CTFObject*)ownerHandle, false);
					GC.KeepAlive(this);

				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}


		/// <summary>
		/// Checks the guide index first, then the contour index against that guide's contour count,
		/// and removes only when both are in range.
		/// </summary>
		public unsafe void RemoveGuideContour(int guideIndex, int contourIndex)
		{
			{
				LoftOper* _handle = LoftOperSet;
				if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(_handle) &&
						contourIndex >= 0 && contourIndex < SELROLIAGetGuideContourCount(_handle, guideIndex))
				{
					SELROLIARemoveGuideContour(LoftOperSet, guideIndex, contourIndex);
					GC.KeepAlive(this);
				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Removes all guide contours.
		/// </summary>
		public unsafe void RemoveAllGuideContours(int guideIndex)
		{
			{
				// Deletes guide contours one by one from the highest index downward through
				// RemoveGuideContour; each call checks its index again before the native removal.
				int i;
				{
					LoftOper* __handle = LoftOperSet;
					if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(__handle))
					{
						{
							// The starting count comes through GetGuideContourCount, which applies
							// the same guide-index check again; with 0 contours, i is -1 and
							// nothing is removed.
							i = GetGuideContourCount(guideIndex) - 1;
							if (i >= 0)
							{
								do
								{
									RemoveGuideContour(guideIndex, i);
									i = i - 1;

								}
								while (i >= 0);
							}
						}
					}
					else
					{
						throw new ArgumentOutOfRangeException();
					}
				}
			}
		}
		/// <summary>
		/// Returns the number of guide contours.
		/// </summary>
		public unsafe int GetGuideContourCount(int guideIndex)
		{
			// The index is checked with one read-side pointer, and a second LoftOperGet fetch is
			// used for the count itself.
			LoftOper* _handle = LoftOperGet;
			if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(_handle))
			{

				int _result = SELROLIAGetGuideContourCount(LoftOperGet, guideIndex);
				GC.KeepAlive(this);
				return _result;
			}
			throw new ArgumentOutOfRangeException();
		}

		/// <summary>
		/// Indicates whether contours must be reversed automatically or not
		/// </summary>
		public unsafe bool GuideAutoReverse
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Read-only: mirrors ProfileAutoReverse, but reads the guide setting.
				bool _result = object2Prop_GetGuideAutoReverseateAutoReverse(LoftOperGet);
				GC.KeepAlive(this);
				return _result;
			}
		}
		/// <summary>
		/// Устанавливает признак масштабирования вектора на направляющую.
		/// </summary>
		/// <param name="guideIndex"> Индекс контура. </param>
		/// <param name="scale"> Значение признака масштабирования. </param>
		public unsafe void SetGuideVectorScaleFlag(int guideIndex,
													[MarshalAs(UnmanagedType.U1)] bool scale)
		{
			{
				// Per-guide setting; an invalid index throws before the native setter runs.
				LoftOper* _handle = LoftOperSet;
				if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(_handle))
				{
					object2Prop_SetateGuideVectorScaleFlag(_handle, guideIndex, scale);
					GC.KeepAlive(this);
				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}
		#endregion Направляющие


		/// <summary>
		/// Устанавливает опорную траекторию, используемую в операции для создания 3D-контуров по 2D-профилям..
		/// </summary>
		public unsafe Path3D Path
		{
			// The path is handed to the native side only when SELROLIAGetReferencePath reports
			// true for this operation; otherwise the assignment has no effect, and value is not
			// even read.
			set
			{
				LoftOper* __handle = LoftOperSet;
				if (SELROLIAGetReferencePath(__handle))
				{
					// The path's raw handle is cast to the native path type expected by
					// SELROLIASetReferencePath.
					IntPtr pathHandle = value.HandleForGet;
					SELROLIASetReferencePath(__handle, (Path2Dto3D*)(void*)pathHandle);
				}
				GC.KeepAlive(this);
			}
		}

		#region Coupling points

		/// <summary>
		/// Accepts indices from 1 up to the current coupling-point count inclusive, so 0 is
		/// rejected; for example, with 4 points, 1 through 4 are accepted.
		/// </summary>
		public unsafe void InsertCoupling(int couplingIndex)
		{
			{
				LoftOper* _handle = LoftOperSet;
				if (couplingIndex >= 1 && couplingIndex <= SELROLIAGetCouplingPointsCount(_handle))
				{
					SELROLIAInsertCouplingPoint(LoftOperSet, couplingIndex);
					GC.KeepAlive(this);
				}
				else
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Indicates whether automatic coupling points can be set.
		/// Automatic coupling points can be set only if the profiles have the same number of contours, nodes, and points on contours.
		/// In this case all profiles can be connected using the same coupling points.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool CanSetAutomaticCouplingPoint()
		{

			// Returns the native report of whether automatic coupling points are possible; it does
			// not change anything.
			bool _result = object2Prop_GetCouplingPointsAutomaticSettingSupported(LoftOperGet);
			GC.KeepAlive(this);
			return _result;
		}

		/// <summary>
		/// Indicates whether automatic coupling points are being set.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAutomaticCouplingPointsSet()
		{

			// Reads whether automatic coupling is currently in effect, as opposed to
			// CanSetAutomaticCouplingPoint, which reports whether it is possible.
			bool _result = object2Prop_GetCouplingPointsAutomatic(LoftOperGet);
			GC.KeepAlive(this);
			return _result;
		}
		#endregion Coupling points

		/// <summary>
		/// Returns the native report of whether a periodic loft surface may be built, without
		/// changing the operation.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool CanSetPeriodic()
		{

			bool _result = object2Prop_GetMayCreatePeriodicLoftSurface(LoftOperGet);
			GC.KeepAlive(this);
			return _result;
		}
		/// <summary>
		/// Признак построения операции с периодическими условием.
		/// </summary>
		/// <remarks>
		/// Для установки признака следует убедиться, что операция удовлетворяет следующим условиям:
		/// - операция трехмерная;
		/// - количество профилей операции больше 3;
		/// - для всех профилей заданы связующие точки;
		/// - хотя бы для одного профиля отключен признак замкнутости контура.
		/// Для проверки результата установки используйте метод Operation.CurrentFeatureStatus.
		/// </remarks>
		/// <see cref="Operation.CurrentFeatureStatus"/>
		public unsafe bool Periodic
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{

				bool _result = object2Prop_GetPeriodic(LoftOperGet);
				GC.KeepAlive(this);
				return _result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				// The setter always passes true as the third native argument alongside the
				// requested value.
				object2Prop_SetPeriodic(LoftOperSet, value, true);
				GC.KeepAlive(this);

			}
		}
		/// <summary>
		/// Признак построения линейчатой операции.
		/// </summary>
		public unsafe bool Linear
		{
			// Both the getter and the setter go straight to native properties; no value is kept on
			// the managed side.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{

				bool _result = object2Prop_GetLinear(LoftOperGet);
				GC.KeepAlive(this);
				return _result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				object2Prop_SetLinear(LoftOperSet, value);
				GC.KeepAlive(this);
			}
		}
		/// <summary>
		/// Cleaves over profile sections
		/// </summary>
		public unsafe bool ThinWall
		{
			// Reads the native flag on each access and writes through the write-side pointer.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool _result = object2Prop_GetThinWall(LoftOperGet);
				GC.KeepAlive(this);
				return _result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				object2Prop_SetThinWall(LoftOperSet, value);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Unlike the other boolean options, this one is stored as the EKeep.KeepInitialSplitting
		/// bit of a native flag set: it is read through SELROLIACheckFlags and written through
		/// SELROLIASetFlags.
		/// </summary>
		public unsafe bool KeepInitialSplitting
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool _result = SELROLIACheckFlags(LoftOperGet, EKeep.KeepInitialSplitting);
				GC.KeepAlive(this);
				return _result;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				SELROLIASetFlags(LoftOperSet, EKeep.KeepInitialSplitting, value);
				GC.KeepAlive(this);
			}
		}
		#region Условия на бортах

		/// <summary>
		/// Возвращает количество условий формы на профиле.
		/// </summary>
		/// <param name="profileIndex"> Индекс контура. </param>
		/// <returns> Количество условий формы. </returns>
		public unsafe int GetProfileVectorConditionCount(int profileIndex)
		{
			{
				// Read-only query, so it uses the read-side pointer for both the index check and
				// the count.
				LoftOper* __handle = LoftOperGet;
				if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(__handle))
				{

					int _result = SELROLIAGetProfileVectorConditionCount(LoftOperGet, profileIndex);
					GC.KeepAlive(this);
					return _result;

				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}


		/// <summary>
		/// Удаляет все условия формы на профиле.
		/// </summary>
		/// <param name="profileIndex"> Индекс контура. </param>
		public unsafe void RemoveAllProfileVectorConditions(int profileIndex)
		{
			{
				// Calls the native removal directly with the handle fetched once, rather than
				// through a checked per-item method; the descending order keeps each remaining
				// index valid.
				int i;
				{
					LoftOper* __handle = LoftOperSet;
					if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(__handle))
					{
						{
							// With 2 conditions, i starts at 1 and the loop removes conditions 1
							// and 0; with none, i is -1 and the loop does not run.
							i = SELROLIAGetProfileVectorConditionCount(__handle, profileIndex) - 1;
							if (i >= 0)
							{
                                do
                                {
                                    SELROLIARemoveProfileVectorCondition(__handle, profileIndex, i);
                                    i = i - 1;

                                }
                                while (i >= 0);
                            }
						}
						GC.KeepAlive(this);
					}
					else
					{
						throw new ArgumentOutOfRangeException();
					}
				}
			}
		}

		/// <summary>
		/// Возвращает количество условий формы граней на профиле.
		/// </summary>
		public unsafe int GetProfileFaceConditionCount(int profileIndex)
		{
			{
				// Same pattern as the vector-condition count, but it counts face conditions on the
				// profile.
				LoftOper* __handle = LoftOperGet;
				if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(__handle))
				{

					int _result = SELROLIAGetProfileFaceConditionCount(LoftOperGet, profileIndex);
					GC.KeepAlive(this);
					return _result;

				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Удаляет все условия формы граней на профиле.
		/// </summary>
		public unsafe void RemoveAllProfileFaceConditions(int profileIndex)
		{
			{
				int i;
				{
					// Face conditions are removed from the last index down to zero with a single
					// write-side handle; an invalid profile index throws before anything is
					// removed.
					LoftOper* __handle = LoftOperSet;
					if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(__handle))
					{
						{
							i = SELROLIAGetProfileFaceConditionCount(__handle, profileIndex) - 1;
							if (i >= 0)
							{
                                do
                                {
                                    SELROLIARemoveProfileFaceCondition(__handle, profileIndex, i);
                                    i = i - 1;

                                }
                                while (i >= 0);
                            }
						}
						GC.KeepAlive(this);
					}
					else
					{
						throw new ArgumentOutOfRangeException();
					}
				}
			}
		}
		/// <summary>
		/// Indicates whether the G2 condition on profile faces can be set on.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool CanSetProfileFacesG2Condition(int profileIndex)
		{
			{
				// The query reads through the write-side pointer, with the same index check as the
				// setter below.
				LoftOper* __handle = LoftOperSet;
				if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(__handle))
				{

					bool _result = object2Prop_GetProfileFacesG2ConditionSupported(__handle, profileIndex);
					GC.KeepAlive(this);
					return _result;

				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Устанавливает признак, определяющий, задается ли условие гладкости второго порядка для скругления по профилю.
		/// </summary>
		public unsafe void SetProfileFacesG2Condition(int profileIndex, [MarshalAs(UnmanagedType.U1)] bool g2)
		{
			{
				// Sets the profile's G2 face flag; a bad profile index throws
				// ArgumentOutOfRangeException before the native call.
				LoftOper* __handle = LoftOperSet;
				if (profileIndex >= 0 && profileIndex < SELROLIAGetProfileCount(__handle))
				{
					object2Prop_SetProfileFacesG2Condition(__handle, profileIndex, g2);
				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}


		/// <summary>
		/// Возвращает количество условий формы на направляющей.
		/// </summary>
		/// <param name="guideIndex"> Индекс контура. </param>
		/// <returns> Количество условий формы. </returns>
		public unsafe int GetGuideVectorConditionCount(int guideIndex)
		{
			{
				// Guide counterpart of GetProfileVectorConditionCount; the guide index is checked
				// against the live guide count.
				LoftOper* __handle = LoftOperGet;
				if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(__handle))
				{

					int _result = SELROLIAGetGuideVectorConditionCount(LoftOperGet, guideIndex);
					GC.KeepAlive(this);
					return _result;

				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Удаляет все условия формы на направляющей.
		/// </summary>
		/// <param name="guideIndex"> Индекс контура. </param>
		public unsafe void RemoveAllGuideVectorConditions(int guideIndex)
		{
			{
				// Removes the guide's vector conditions in descending order directly through
				// native calls, so earlier indices are not shifted while the loop runs.
				int i;
				{
					LoftOper* __handle = LoftOperSet;
					if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(__handle))
					{
						{
							i = SELROLIAGetGuideVectorConditionCount(__handle, guideIndex) - 1;
							if (i >= 0)
							{
                                do
                                {
                                    SELROLIARemoveGuideVectorCondition(__handle, guideIndex, i);
                                    i = i - 1;

                                }
                                while (i >= 0);
                            }
						}
						GC.KeepAlive(this);
					}
					else
					{
						throw new ArgumentOutOfRangeException();
					}
				}
			}
		}


		/// <summary>
		/// Возвращает количество условий формы на гранях направляющей.
		/// </summary>
		/// <param name="guideIndex"> Индекс контура. </param>
		/// <returns> Количество условий формы. </returns>
		public unsafe int GetGuideFaceConditionCount(int guideIndex)
		{
			{
				// Counts the face conditions attached to one guide after checking that the guide
				// index exists.
				LoftOper* __handle = LoftOperGet;
				if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(__handle))
				{

					int _result = SELROLIAGetGuideFaceConditionCount(LoftOperGet, guideIndex);
					GC.KeepAlive(this);
					return _result;

				}
				else
				{
					throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Удаляет все условия формы на гранях направляющей.
		/// </summary>
		/// <param name="guideIndex"> Индекс контура. </param>
		public unsafe void RemoveAllGuideFaceConditions(int guideIndex)
		{
			{
				// Same descending removal as for guide vector conditions, but applied to face
				// conditions.
				int i;
				{
					LoftOper* __handle = LoftOperSet;
					if (guideIndex >= 0 && guideIndex < SELROLIAGetGuideCount(__handle))
					{
						{
							i = SELROLIAGetGuideFaceConditionCount(__handle, guideIndex) - 1;
							if (i >= 0)
							{
                                do
                                {
                                    SELROLIARemoveGuideFaceCondition(__handle, guideIndex, i);
                                    i = i - 1;

                                }
                                while (i >= 0);
                            }
						}
						GC.KeepAlive(this);
					}
					else
					{
						throw new ArgumentOutOfRangeException();
					}
				}
			}
		}

		#endregion Условия на бортах

		/// <summary>
		/// Удаляет все условия формы на  опорной связующей точке.
		/// </summary>
		public unsafe void RemoveAllCouplingPointVectors(int couplingIndex)
		{
			{
				int i;
				{
					LoftOper* __handle = LoftOperSet;
					// Unlike InsertCoupling, this range starts at 0 and excludes the count itself.
					if (couplingIndex >= 0 && couplingIndex < SELROLIAGetCouplingPointsCount(__handle))
					{
						{
							// Counts up with i but removes at count - 1 - i; for example, with
							// count 3 it removes indices 2, 1 and 0, and with count 0 the loop is
							// skipped.
							int count = SELROLIAGetCouplingPointVectorCount(__handle, couplingIndex);
							i = 0;
							if (0 != count)
							{
								do
								{
									SELROLIARemoveCouplingPointVector(__handle, couplingIndex, count - 1 - i);
									i = i + 1;

								}
								while (i != count);
							}
						}
						GC.KeepAlive(this);
					}
					else
					{
						throw new ArgumentOutOfRangeException();
					}
				}
			}
		}

	}


}
