/*
 * Holds descriptive data for one tool logic entry: a Guid identifier, its ToolLogicType, system
 * and display names, description and icon path. All six properties are getter-only over private
 * fields, so instances are read-only to outside code.
 */
using System;
using SelroLia.Model.Model3D.CollisionDetection;
using SelroLia.Model.Units.Angle;
using SelroLia.Model.Units.Length;
using SelroLia.Model.Units.Time;
using SelroLia.Model.Units.Velocity;
using SelroLia.Model.Units.VolumetricVelocity;
using SelroLia.Model.Units.VolumetricSpeed;
using SelroLia.Types;
using SelroLia.Model.Model3D.Cam;
using SelroLia.Model.Units;
using tftypes = SelroLia.Types;

#nullable disable

namespace SelroLia.Model.Model3D.Cam
{
	public sealed class ToolLogicInfo
	{
		#region Private fields

		private Guid _uid;
		private ToolLogicType _type;
		private string _systemName;
		private string _displayName;
		private string _description;
		private string _iconPath;

		#endregion

		#region Properties

		/// <summary>
		/// Returns the Guid field directly; Guid is a value type, so callers get a copy.
		/// </summary>
		public Guid Uid { get { return _uid; } }

		public ToolLogicType ToolType { get { return _type; } }

		public string SystemName { get { return _systemName; } }

		public string DisplayName { get { return _displayName; } }

		public string Description { get { return _description; } }

		public string IconPath { get { return _iconPath; } }

		#endregion
	}
}
