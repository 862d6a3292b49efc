/*
 * Exposes a single-value restraint backed by a native CTFForce. Force reads through repGet, which
 * casts HandleForGet, and writes through repSet, which casts HandleForSet. Each access calls
 * ForceGetForce or ForceSetForce, with no managed copy. Type always reports
 * RestraintType.PointForce.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using SelroLia.Model.Model3D;
	using SelroLia.Model.Model3D.Constant;
	using SelroLia.Model.Model3D.Geometry;
	using SelroLia.Model.Model3D.Surface;
	
	public class PointForce: Restraint
	{
		
		internal PointForce(System.IntPtr handle)
				: 
				base(handle)
		{
		}
		
		/// <summary>Internal method to create instance.
		/// </summary>
		/// <exclude></exclude>
		internal static SelroLia.Model.Model3D.PointForce Create(System.IntPtr Handle)
		{
			return new SelroLia.Model.Model3D.PointForce(Handle);
		}
		
		/// <summary>Restraint type.
		/// </summary>
		public override SelroLia.Model.Model3D.RestraintType Type
		{
			get
			{
				return SelroLia.Model.Model3D.RestraintType.PointForce;
			}
		}
		
		/// <summary>Force.
		/// </summary>
		public unsafe double Force
		{
			get
			{
				double ret;
				tfcae.CTFForce* nativeForce = this.repGet;
				double force = NativeMethods.ForceGetForce(nativeForce);
				ret = force;
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// The setter uses the write handle and passes value on unchanged, with no range
				// check on this side.
				tfcae.CTFForce* nativeForce = this.repSet;
				double force = value;
				NativeMethods.ForceSetForce(nativeForce, force);
				System.GC.KeepAlive(this);
			}
		}
		
		private unsafe tfcae.CTFForce* repGet
		{
			get
			{
				tfcae.CTFForce* ret;
				// The pointer cast is unchecked, so the handle must refer to a CTFForce object.
				void* pointer = this.HandleForGet.ToPointer();
				ret = ((tfcae.CTFForce*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
		
		private unsafe tfcae.CTFForce* repSet
		{
			get
			{
				tfcae.CTFForce* ret;
				void* pointer = this.HandleForSet.ToPointer();
				ret = ((tfcae.CTFForce*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
