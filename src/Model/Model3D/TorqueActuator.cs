/*
 * Exposes a rotational restraint whose angular velocity and torque live in a native
 * CTFBodyRotation. Each getter goes through repGet, built from HandleForGet, and each setter goes
 * through repSet, built from HandleForSet. Every access makes one BodyRotation native call and
 * keeps no managed copy. Type always reports RestraintType.TorqueActuator.
 */
namespace SelroLia.Model.Model3D
{
	using System;
	using SelroLia.Model;
	using SelroLia.Model.Model3D;
	using SelroLia.Model.Model3D.Constant;
	using SelroLia.Model.Model3D.Geometry;
	using SelroLia.Model.Model3D.Surface;
	
	public class TorqueActuator: Restraint
	{
		
		internal TorqueActuator(System.IntPtr handle)
				: 
				base(handle)
		{
		}
		
		/// <summary>Internal method to create instance.
		/// </summary>
		/// <exclude></exclude>
		internal static SelroLia.Model.Model3D.TorqueActuator Create(System.IntPtr Handle)
		{
			return new SelroLia.Model.Model3D.TorqueActuator(Handle);
		}
		
		/// <summary>Restraint type.
		/// </summary>
		public override SelroLia.Model.Model3D.RestraintType Type
		{
			get
			{
				return SelroLia.Model.Model3D.RestraintType.TorqueActuator;
			}
		}
		
		/// <summary>Minimum safe speed.
		/// </summary>
		public unsafe double AngVel
		{
			get
			{
				double ret;
				tfcae.CTFBodyRotation* rotation = this.repGet;
				double angVel = NativeMethods.BodyRotationGetAngVel(rotation);
				ret = angVel;
				// KeepAlive holds this wrapper until after the native read, because the call uses
				// only its raw pointer.
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// Writes use the write handle, and value is forwarded unchanged with no range
				// check on this side.
				tfcae.CTFBodyRotation* rotation = this.repSet;
				double angVel = value;
				NativeMethods.BodyRotationSetAngVel(rotation, angVel);
				System.GC.KeepAlive(this);
			}
		}
		
		/// <summary>Torque.
		/// </summary>
		public unsafe double Torque
		{
			get
			{
				double ret;
				tfcae.CTFBodyRotation* rotation = this.repGet;
				double torque = NativeMethods.BodyRotationGetTorque(rotation);
				ret = torque;
				System.GC.KeepAlive(this);
				return ret;
			}
			set
			{
				// As with AngVel, the setter must go through repSet, not repGet.
				tfcae.CTFBodyRotation* rotation = this.repSet;
				double torque = value;
				NativeMethods.BodyRotationSetTorque(rotation, torque);
				System.GC.KeepAlive(this);
			}
		}
		
		private unsafe tfcae.CTFBodyRotation* repGet
		{
			get
			{
				tfcae.CTFBodyRotation* ret;
				// The pointer cast is unchecked, so the handle must refer to a CTFBodyRotation.
				void* pointer = this.HandleForGet.ToPointer();
				ret = ((tfcae.CTFBodyRotation*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
		
		private unsafe tfcae.CTFBodyRotation* repSet
		{
			get
			{
				tfcae.CTFBodyRotation* ret;
				void* pointer = this.HandleForSet.ToPointer();
				ret = ((tfcae.CTFBodyRotation*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
