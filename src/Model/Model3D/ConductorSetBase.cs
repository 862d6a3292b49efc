/*
 * Caches managed wrappers for a harness's items in one dictionary per kind, keyed by item index.
 * GetItem is the shared lookup: it returns the stored wrapper, or builds one with the given
 * factory and stores it when none exists or renew is set. Editing is refused by default, since
 * CanEdit returns false and CheckEdit throws InvalidOperationException; ConductorSet overrides
 * both.
 */
using System;
using System.Collections.Generic;



using SelroLia.Exceptions;

namespace SelroLia.Model.Model3D
{
	public partial class ConductorSetBase : BaseHarness3D
	{
		internal ConductorSetBase ( IntPtr handle, bool autoDelete )
			: 
			base ( handle, autoDelete )
		{
			// Every cache is created here, so the getters never meet a null dictionary.
			_conductors = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Conductor > ();
			_cables = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Cable > ();

			_terminalpoints = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.TerminalPoint > ();
			_sleeves = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SleevePoint > ();

			_segments = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Segment > ();
			_points = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Point > ();
			_shields = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Shield > ();

			_pinInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.PinInfo > ();
			_socketInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SocketInfo > ();
			_spliceInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SpliceInfo > ();

			_cableProductInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.CableProductInfo > ();
			_shieldInfos = new Dictionary < int, SelroLia.Model.Model3D.ConductorModel.ShieldInfo > ();
		}
		
		/// <summary>
		/// Keys are item indices within the harness; an entry is replaced by a renew call, and
		/// splice infos can be dropped by ResetSpliceInfo.
		/// </summary>
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Conductor > _conductors;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Cable > _cables;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.TerminalPoint > _terminalpoints;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SleevePoint > _sleeves;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Segment > _segments;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Point > _points;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.Shield > _shields;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.PinInfo > _pinInfos;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SocketInfo > _socketInfos;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.SpliceInfo > _spliceInfos;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.CableProductInfo > _cableProductInfos;
		private Dictionary < int, SelroLia.Model.Model3D.ConductorModel.ShieldInfo > _shieldInfos;

		// Managed wrappers of the harness items are kept by index; renew makes a fresh one.
		private static T GetItem < T > ( Dictionary < int, T > items, int index, bool renew, Func < int, T > create )
		{
			T item;
			// For example, GetItem(_shields, 3, false, ...) on an empty cache builds Shield(this,
			// 3) and stores it, a second call returns that same object, and renew set to true
			// replaces it with a new one. The indexer assigns instead of adding, so replacing an
			// existing key does not throw.
			if ( renew || !items.TryGetValue ( index, out item ) )
			{
				item = create ( index );
				items [ index ] = item;
			}
			return item;
		}

		internal SelroLia.Model.Model3D.ConductorModel.Conductor GetConductor ( int index, bool renew )
		{
			return GetItem ( _conductors, index, renew, i => new SelroLia.Model.Model3D.ConductorModel.Conductor ( this, i ) );
		}

		internal SelroLia.Model.Model3D.ConductorModel.Cable GetCable ( int index, bool renew )
		{
			return GetItem ( _cables, index, renew, i => new SelroLia.Model.Model3D.ConductorModel.Cable ( this, i ) );
		}

		internal SelroLia.Model.Model3D.ConductorModel.TerminalPoint GetTerminalPoint ( int index, bool renew )
		{
			return GetItem ( _terminalpoints, index, renew, i => new SelroLia.Model.Model3D.ConductorModel.TerminalPoint ( this, i ) );
		}

		internal SelroLia.Model.Model3D.ConductorModel.Shield GetShield ( int index, bool renew )
		{
			return GetItem ( _shields, index, renew, i => new SelroLia.Model.Model3D.ConductorModel.Shield ( this, i ) );
		}

		/// <summary>
		/// Segments, points and socket infos take no renew flag, so once created they are always
		/// served from the cache.
		/// </summary>
		internal SelroLia.Model.Model3D.ConductorModel.Segment GetSegment ( int index )
		{
			return GetItem ( _segments, index, false, i => new SelroLia.Model.Model3D.ConductorModel.Segment ( this, i ) );
		}

		internal unsafe SelroLia.Model.Model3D.ConductorModel.Point GetPoint ( int index )
		{
			// A Point is built on its segment's wrapper: the harness maps the point index to a
			// segment index, and GetSegment supplies the cached Segment, so points on one segment
			// share that wrapper.
			return GetItem ( _points, index, false, i => new SelroLia.Model.Model3D.ConductorModel.Point ( GetSegment ( global::Module1.GetHarnessPointSegment ( HarnessGet, i ) ), i ) );
		}

		internal SelroLia.Model.Model3D.ConductorModel.SocketInfo GetSocketInfo ( int index )
		{
			return GetItem ( _socketInfos, index, false, i => new SelroLia.Model.Model3D.ConductorModel.SocketInfo ( this, i ) );
		}

		/// <summary>
		/// The base class is read-only; ConductorSet overrides this method together with CheckEdit
		/// to allow edits.
		/// </summary>
		internal virtual bool CanEdit ()
		{
			return false;
		}

		/// <summary>
		/// Setters call this before touching HarnessSet, so on a read-only set they throw before
		/// any native write happens.
		/// </summary>
		internal virtual void CheckEdit ()
		{
			throw new System.InvalidOperationException ();
		}
	}
}
