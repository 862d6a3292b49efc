using System;
using RTF = tf3d.metalware;

using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Geometry;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Сопряжение деталей по профилю.
	/// </summary>
	public partial class BeamJoint : Object3D
	{
		internal BeamJoint( IntPtr handle, bool fAutoDelete ) : base( handle, fAutoDelete )
		{
		}
        
		#region Properties
		/// <summary>
		/// Возвращает тип объекта.
		/// </summary>
		public override ObjectType GroupType
		{
			get
			{
				return ObjectType.Joint;
			}
		}
		
		internal unsafe RTF.Joint* JointGet
		{
			get
            {
                IntPtr p = HandleForGet;

				void* pointer = p.ToPointer();

				GC.KeepAlive(this);
                
                return (RTF.Joint*)pointer;
            }
		}
		
		internal unsafe RTF.Joint* JointSet
		{
			get
            {
                IntPtr p = HandleForSet;

				void* pointer = p.ToPointer();

				GC.KeepAlive(this);
                
                return (RTF.Joint*)pointer;
            }
		}
		
		#endregion
		#region Processing

		/// <summary>
		/// Обработка по сопряжению. 
		/// </summary>
		public partial class Processing
		{
			internal Processing( BeamJoint owner, int index )
			{
				_owner = owner;
				_index = index;
			}

			/// <summary>
			/// Получить тип обработки сопряжения
			/// </summary>
			public virtual ProcessingType Type
			{
				get { return ProcessingType.Cutting; }
			}
                        
			/// <summary>
			/// Индекс обработки сопряжения.
			/// </summary>
			public int Index
			{
				get { return _index; }
			}
		}
		
		/// <summary>
		/// Вырез элемента при запиловке/прирубке.
		/// </summary>
		public partial class CuttingProcessing : Processing
		{

			/// <summary>
			/// Тип обработки сопряжения. Вырез элемента при запиловке/прирубке.
			/// </summary>
			public override ProcessingType Type
			{
				get { return ProcessingType.Cutting; }
			}
		}
		
		/// <summary>
		/// Фигурный вырез детали по профилю.
		/// </summary>
		public partial class FigureCutProcessing : Processing
		{

			/// <summary>
			/// Тип обработки сопряжения. Фигурный вырез детали по профилю.
			/// </summary>
			public override ProcessingType Type
			{
				get { return ProcessingType.FigureCut; }
			}
		}
		#endregion
	}
}
