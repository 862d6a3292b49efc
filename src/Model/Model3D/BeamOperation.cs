using System;
using SelroLia.Model.Model3D.Beam;
using RTF = tf3d.metalware;



namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Класс предназначен для работы с операциями по профилю.
	/// </summary>
	public partial class BeamOperation : Operation
	{
		/// <summary>
		/// Метод создания объекта
		/// </summary>
		/// <param name="handle">Handle объекта</param>
		/// <returns>Операция</returns>		
		public static Operation Create( IntPtr handle )
		{
			// Wraps an existing handle with fAutoDelete false.
			return new BeamOperation( handle, false );
		}
		
		/// <summary>
		/// Возвращает тип объекта.
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.BeamOper;
			}
		}

		/// <summary>
		/// Управление переменными из тела операции по профилю.
		/// </summary>
		public ProfileVariables ProfileFragmentVariables
		{
			get
			{
				// A new wrapper is created on every access. It holds only a reference to this
				// operation.
				return new ProfileVariables( this );
			}
		}

		/// <summary>
		/// Получить объект доступа к настройкам секущей плоскости детали.
		/// </summary>
		/// <param name="planeType">Тип секущей плоскости</param>
		/// <returns>Объект доступа к настройкам секущей плоскости</returns>
		public CuttingPlane GetCuttingPlane( CuttingPlaneType planeType )
		{
			// Values outside the range checked with bounds 0 and 8 give null instead of an
			// exception.
			if ( !Module1.IsInRange( ( int ) planeType, 0, 8 ) )
			{
				GC.KeepAlive(this);

				return null;
			}
			
			return new CuttingPlane( this, (CuttingPlaneType) planeType );
		}
        
		/// <summary>
		/// Получить объект для доступа к геометрии линии хребта детали по профилю.
		/// </summary>
		/// <returns>Объект доступа к BeamGeometry</returns>
		public BeamGeometry GetBeamGeometry()
		{
			return new BeamGeometry( this );
		}
		
		#region Internal

		internal BeamOperation( IntPtr handle, bool fAutoDelete ) : base( handle, fAutoDelete )
		{
		}

		internal unsafe RTF.BeamOper* BeamOperGet
		{
            get
            {
                IntPtr p = HandleForGet;

                void* pointer = p.ToPointer();

                // KeepAlive keeps this operation reachable until its handle has been turned into a
                // pointer.
                GC.KeepAlive(this);

                return (RTF.BeamOper*)pointer;
            }
		}
		
		internal unsafe RTF.BeamOper* BeamOperSet
		{
			get
            {
                // Counterpart of BeamOperGet, built on HandleForSet.
                IntPtr p = HandleForSet;

                void* pointer = p.ToPointer();

                GC.KeepAlive(this);

                return (RTF.BeamOper*)pointer;
            }
		}
		#endregion

		/// <summary>
		/// Секущая плоскость.
		/// </summary>
		public partial class CuttingPlane
		{
			internal CuttingPlane( BeamOperation owner, CuttingPlaneType planeType )
			{
				_owner = owner;
				_type = planeType;
			}			
		}
        
		/// <summary>
		/// Управление переменными из тела операции по профилю.
		/// </summary>
		public partial class ProfileVariables
		{
			internal ProfileVariables( BeamOperation owner )
			{
				_owner = owner;
			}
		}
	}
}
