/*
 * Base class for tool-path stages, holding the owning ToolPath and a native stage pointer.
 * getNative throws ObjectDisposedException once the pointer is null. Otherwise it calls AcquireCam
 * on the path with forSet and returns the pointer.
 */
using System;
using SelroLia.Model.Model3D.Cam;

#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	///<summary>Этап траектории инструмента</summary>
	public class Stage
	{
		#region  Construction

		unsafe internal Stage(ToolPath path, SelroLia.Cam.Stage* stage)
		{
			_path = path;
			_stage = stage;
		}

		#endregion // Construction

		#region Methods

		private protected unsafe SelroLia.Cam.Stage* getNative(bool forSet = false)
		{
			if (_stage == null)
				throw new ObjectDisposedException("Stage");

			_path.AcquireCam(forSet);

			GC.KeepAlive(this);

			return _stage;
		}

		#endregion // Methods

		#region Private fields

		private ToolPath _path;
		private unsafe SelroLia.Cam.Stage* _stage;

		#endregion
	} // Stage

} // SelroLia.Model.Model3D.Cam
