/*
 * Exposes a spring-type restraint whose four coefficients live in a native CTFSpringForce. Each
 * getter goes through repGet, which casts HandleForGet, and reads one value with a SpringForceGet
 * call. Each setter goes through repSet, built from HandleForSet, and writes with the matching
 * SpringForceSet call. Nothing is cached on the managed side, so every read reaches the native
 * object. Type always reports RestraintType.BipolarElement.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using SelroLia.Model.Model3D;
	using SelroLia.Model.Model3D.Constant;
	using SelroLia.Model.Model3D.Geometry;
	
	public class BipolarElement: Restraint
	{
		
		/// <summary>
		/// The handle goes to Restraint unchanged; Create is the factory entry that wraps a handle
		/// this way.
		/// </summary>
		internal BipolarElement(System.IntPtr handle)
				: 
				base(handle)
		{
		}
		
		/// <summary>Internal method to create instance.
		/// </summary>
		/// <exclude></exclude>
		internal static SelroLia.Model.Model3D.BipolarElement Create(System.IntPtr Handle)
		{
			return new SelroLia.Model.Model3D.BipolarElement(Handle);
		}
		
		/// <summary>Restraint type.
		/// </summary>
		public override SelroLia.Model.Model3D.RestraintType Type
		{
			get
			{
				return SelroLia.Model.Model3D.RestraintType.BipolarElement;
			}
		}
		
		/// <summary>Resilient force.
		/// </summary>
		public unsafe double Force
		{
			get
			{
				double ret;
				tfcae.CTFSpringForce* spring = this.repGet;
				double force = NativeMethods.SpringForceGetForce(spring);
				ret = force;
				// KeepAlive keeps this wrapper reachable until the native read returns, since the
				// call uses only its raw pointer.
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// Writes use the write handle from repSet rather than the read handle, so any new
				// property must keep this getter/setter pairing.
				tfcae.CTFSpringForce* spring = this.repSet;
				double force = value;
				NativeMethods.SpringForceSetForce(spring, force);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>Compression coefficient.
		/// </summary>
		public unsafe double Control
		{
			get
			{
				double ret;
				tfcae.CTFSpringForce* spring = this.repGet;
				double control = NativeMethods.SpringForceGetControl(spring);
				ret = control;
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				tfcae.CTFSpringForce* spring = this.repSet;
				double control = value;
				NativeMethods.SpringForceSetControl(spring, control);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>Compressibility coefficient.
		/// </summary>
		public unsafe double Compression
		{
			get
			{
				double ret;
				tfcae.CTFSpringForce* spring = this.repGet;
				double compression = NativeMethods.SpringForceGetCompression(spring);
				ret = compression;
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				tfcae.CTFSpringForce* spring = this.repSet;
				double compression = value;
				NativeMethods.SpringForceSetCompression(spring, compression);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>Tensile ability coefficient.
		/// </summary>
		public unsafe double Stretching
		{
			get
			{
				double ret;
				tfcae.CTFSpringForce* spring = this.repGet;
				double stretching = NativeMethods.SpringForceGetStretching(spring);
				ret = stretching;
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				tfcae.CTFSpringForce* spring = this.repSet;
				double stretching = value;
				NativeMethods.SpringForceSetStretching(spring, stretching);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>
		/// The cast does no null or type check, so the handle must point at a CTFSpringForce.
		/// </summary>
		private unsafe tfcae.CTFSpringForce* repGet
		{
			get
			{
				tfcae.CTFSpringForce* ret;
				void* pointer = this.HandleForGet.ToPointer();
				ret = ((tfcae.CTFSpringForce*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
		
		private unsafe tfcae.CTFSpringForce* repSet
		{
			get
			{
				tfcae.CTFSpringForce* ret;
				void* pointer = this.HandleForSet.ToPointer();
				ret = ((tfcae.CTFSpringForce*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
