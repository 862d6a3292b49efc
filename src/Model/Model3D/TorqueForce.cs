/*
 * Exposes a moment restraint backed by a native CTFMoment. Torque reads through repGet
 * (HandleForGet) with MomentGetTorque and writes through repSet (HandleForSet) with
 * MomentSetTorque. Each access reaches the native object directly. Type always reports
 * RestraintType.TorqueForce.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using SelroLia.Model.Model3D;
	using SelroLia.Model.Model3D.Constant;
	using SelroLia.Model.Model3D.Geometry;
	using SelroLia.Model.Model3D.Surface;
	
	public class TorqueForce: Restraint
	{
		
		internal TorqueForce(System.IntPtr handle)
				: 
				base(handle)
		{
		}
		
		/// <summary>Internal method to create instance.
		/// </summary>
		/// <exclude></exclude>
		internal static SelroLia.Model.Model3D.TorqueForce Create(System.IntPtr Handle)
		{
			return new SelroLia.Model.Model3D.TorqueForce(Handle);
		}
		
		/// <summary>Restraint type.
		/// </summary>
		public override SelroLia.Model.Model3D.RestraintType Type
		{
			get
			{
				return SelroLia.Model.Model3D.RestraintType.TorqueForce;
			}
		}
		
		/// <summary>Moment.
		/// </summary>
		public unsafe double Torque
		{
			get
			{
				double ret;
				tfcae.CTFMoment* moment = this.repGet;
				double torque = NativeMethods.MomentGetTorque(moment);
				ret = torque;
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// The setter passes value on unchanged through the write handle; no range check
				// happens here.
				tfcae.CTFMoment* moment = this.repSet;
				double torque = value;
				NativeMethods.MomentSetTorque(moment, torque);
				System.GC.KeepAlive(this);
			}
		}
		
		private unsafe tfcae.CTFMoment* repGet
		{
			get
			{
				tfcae.CTFMoment* ret;
				// The cast is unchecked, so the handle must point at a CTFMoment.
				void* pointer = this.HandleForGet.ToPointer();
				ret = ((tfcae.CTFMoment*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
		
		private unsafe tfcae.CTFMoment* repSet
		{
			get
			{
				tfcae.CTFMoment* ret;
				void* pointer = this.HandleForSet.ToPointer();
				ret = ((tfcae.CTFMoment*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
