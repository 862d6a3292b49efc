/*
 * Exposes per-position real-valued keyseat parameters through PositionParameters, a view that
 * holds only the Keyseat and a position index. Each property getter or setter calls the native
 * keyseat with that index and a RealParameterType selector. Setters also pass a units system
 * looked up from the model's store on every call. Angle uses the angle units system, and the other
 * three properties use ussGetUnitsSystem.
 */
using System;


namespace SelroLia.Model.Model3D
{
	public partial class Keyseat : Operation
	{
		public partial class PositionParameters
		{
			/// <summary>
			/// Reads through KeyseatGet, so no write handle is requested.
			/// </summary>
			unsafe public Parameter OffsetFromEndFace
			{
				get 
				{
					Parameter result = NativeMethods.GetKeyseatRealParameter(_keyseat.KeyseatGet, _index, 
						NativeMethods.Keyseat.Property.RealParameterType.OffsetFromEndFace );
					GC.KeepAlive(this);

					return result;
				}

				// Writes through KeyseatSet. The units system is looked up through the read
				// pointer KeyseatGet.
				set
				{
					NativeMethods.SetKeyseatRealParameter(_keyseat.KeyseatSet, _index, NativeMethods.Keyseat.Property.RealParameterType.OffsetFromEndFace, 
						value, UtilityImport.ussGetUnitsSystem(UtilityImport.objGetStoreFromModel(_keyseat.KeyseatGet)) , true)
						;
					GC.KeepAlive(this);
				}
			}

			unsafe public Parameter OffsetFromSideFace
			{
				get 
				{
					Parameter result = NativeMethods.GetKeyseatRealParameter(_keyseat.KeyseatGet, _index, 
						NativeMethods.Keyseat.Property.RealParameterType.OffsetFromSideFace );
					GC.KeepAlive(this);

					return result;
					}

				set
				{
					NativeMethods.SetKeyseatRealParameter(_keyseat.KeyseatSet, _index, NativeMethods.Keyseat.Property.RealParameterType.OffsetFromSideFace, value, 
						UtilityImport.ussGetUnitsSystem(UtilityImport.objGetStoreFromModel(_keyseat.KeyseatGet)) , true);
					GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// This is the only property whose setter uses ussGetAngleUnitsSystem instead of
			/// ussGetUnitsSystem.
			/// </summary>
			unsafe public Parameter Angle
			{
				get 
				{
					Parameter result = NativeMethods.GetKeyseatRealParameter(_keyseat.KeyseatGet, _index, 
						NativeMethods.Keyseat.Property.RealParameterType.Angle );
						GC.KeepAlive(this);

					return result;
				}

				set
				{
				 
					NativeMethods.SetKeyseatRealParameter(_keyseat.KeyseatSet, _index, NativeMethods.Keyseat.Property.RealParameterType.Angle, value, 
						UtilityImport.ussGetAngleUnitsSystem(UtilityImport.objGetStoreFromModel(_keyseat.KeyseatGet)), true);
					GC.KeepAlive(this);
				}
			}

			unsafe public Parameter TangentOffset
			{
				get 
				{
					Parameter result = NativeMethods.GetKeyseatRealParameter(_keyseat.KeyseatGet, _index, 
						NativeMethods.Keyseat.Property.RealParameterType.TangentOffset );
					GC.KeepAlive(this);

					return result;
				}

				set
				{
					NativeMethods.SetKeyseatRealParameter(_keyseat.KeyseatSet, _index, NativeMethods.Keyseat.Property.RealParameterType.TangentOffset, value, 
						UtilityImport.ussGetUnitsSystem(UtilityImport.objGetStoreFromModel(_keyseat.KeyseatGet)) , true)
						;
					GC.KeepAlive(this);
				}
			}

			/// <summary>
			/// Stores the keyseat and index without validating them. Each property reuses them on
			/// every access.
			/// </summary>
			internal PositionParameters(Keyseat param, int index) { _keyseat = param; _index = index; }

			private Keyseat _keyseat;
			private int _index;
		}

		/// <summary>
		/// Does not check the index. Each call returns a new view.
		/// </summary>
		public PositionParameters Position( int index )
		{
			return new PositionParameters( this, index );
		}

		internal Keyseat(IntPtr handle, bool autoDelete) : base(handle, autoDelete) { }

		/// <summary>
		/// Converts the IntPtr from HandleForGet with ToPointer before casting it to the native
		/// keyseat type.
		/// </summary>
		unsafe private SelroLia.NativeMethods.Keyseat* KeyseatGet
		{
			get
			{
				SelroLia.NativeMethods.Keyseat* result = (SelroLia.NativeMethods.Keyseat*)HandleForGet.ToPointer(); 
				GC.KeepAlive(this);

				return result;
			}
		}

		unsafe private SelroLia.NativeMethods.Keyseat* KeyseatSet
		{
			get
			{
				SelroLia.NativeMethods.Keyseat* result = (SelroLia.NativeMethods.Keyseat*)HandleForSet.ToPointer(); 
				GC.KeepAlive(this);

				return result;
			}
		}
	}
}
