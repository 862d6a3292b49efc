using System;
using SelroLia.Catalogs;
using SelroLia.Model;
using SelroLia.Model.Data;
using SelroLia.Model.Localization;
using SelroLia.Model.Model3D;
using SelroLia.Model.Model3D.Cam;
using SelroLia.Model.Units;
using tftypes = SelroLia.Types;

#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Коллекция 3D-объектов заготовки</summary>
	[System.Reflection.DefaultMember("Item")]
	sealed internal class StockObjects : GenericObjectsContainer
	{
		#region  Construction

		/// <summary>
		/// Keeps the stock rather than a native pointer, so the container is resolved on every
		/// call.
		/// </summary>
		internal StockObjects(Stock stock)
		{
			_stock = stock;
		}

		#endregion // Construction

		private Stock _stock;

		#region Methods
		
		/// <summary>
		/// Вставляет объект в коллекцию по указанному индексу.
		/// </summary>
		/// <param name="index">Индекс вставки.</param>
		/// <param name="item">Вставляемый объект.</param>
		/// <exception cref="T:System.ArgumentNullException"><c>item</c> не может быть <c>null</c> <c>Nothing</c></exception>
		/// <exception cref="T:System.ArgumentException">Специально для тела заготовки</exception>
		public sealed override void Insert(int index, GenericObjectInfo item)
		{
			// Checked before inserting: a BodyStock, or any subclass of it, that already holds one
			// object rejects another.
			if (_stock is BodyStock && Count >= 1)
				throw new ArgumentException("BodyStock can have only one selected object");
			base.Insert(index, item);
		}
		
		/// <summary>
		/// Добавляет объект в коллекцию.
		/// </summary>
		/// <param name="item">Добавляемый объект.</param>
		/// <exception cref="T:System.ArgumentNullException"><c>item</c> не может быть <c>null</c> <c>Nothing</c></exception>
		/// <exception cref="T:System.ArgumentException">Специально для тела заготовки<c>item</c> уже присутствует в коллекции</exception>
		public sealed override void Add(GenericObjectInfo item)
		{
			// Same single-object rule as Insert; other stock kinds have no limit here.
			if (_stock is BodyStock && Count >= 1)
				throw new ArgumentException("BodyStock can have only one selected object");
			base.Add(item);
		}

		protected sealed override unsafe SelroLia.Cam.GenericObjectContainer* getNativeContainer(bool forSet = false)
		{
			// The container is taken from the stock's native object each time, with forSet passed
			// on, so no pointer is kept between calls.
			SelroLia.Cam.GenericObjectContainer* container = (SelroLia.Cam.GenericObjectContainer*)_stock.GetNative(forSet)->objs.container;

			GC.KeepAlive(this);

			return container;
		}

		#endregion // Methods
	} // StockObjects

}
