/*
 * Wraps native topology items (faces, edges and the like) of a body behind managed classes that
 * cache native handles. BaseTopol holds the handle caches and requires each subclass to supply its
 * native owner, body, handle and class. Topol ties an item to a Body. ModelTopol ties one to a
 * ModelBody and an optional TopolReference. Both compare by native handle and free their native
 * caches in their own Dispose overrides.
 */
#region Using directives

using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

#endregion

namespace SelroLia.Model.Model3D.Geometry
{
	public abstract partial class BaseTopol : Geometry, IEquatable<BaseTopol>
	{
		#region Поля

		/// <summary>
		/// Cached native handles; 0 means nothing is cached. The transformed pair is freed together
		/// by Topol.DisposeTransformedBody.
		/// </summary>
		protected int m_nativeTopolCache;
		protected int m_nativeTransfTopolCache;
		protected int m_nativeTransfBodyCache;
		
		protected UInt64 m_marker;

		#endregion

		#region Абстрактные свойства

		public abstract BaseBody BaseBody { get; }

		#endregion

		#region Инициализация / финализация

		internal BaseTopol()
		{
			// The flag means "constructor finished": it becomes true only after every assignment
			// succeeds, so if an exception escapes, finally disposes the base part of the
			// half-built object.
			bool err = false;
			try
			{
				m_nativeTopolCache = 0;
				m_marker = 0;

				err = true;
			}
			finally
			{
				if (!err)
					base.Dispose(true);
			}
		}

		#endregion

		#region Открытые свойства

		public int Entity
		{
			get
			{
				// Entity gives the native topology handle, so two wrappers over the same native
				// item report the same value.
				return this.GetNativeTopol();
			}
		}

        #endregion

        #region NativeInterop

		internal abstract unsafe SelScnObj* GetNativeOwner();
		internal abstract unsafe GeometricBody* GetNativeBody();
		internal abstract int GetNativeTopol();
		internal abstract int GetNativeTopolClass();
		
		#endregion
	}

	public abstract partial class Topol : BaseTopol
	{
		#region Поля

		private Body m_Body;

		#endregion

		#region Открытые свойства

		public Body Body
		{
			get { return m_Body; }
		}

		public override BaseBody BaseBody
		{ 
			get { return m_Body; }
		}

		#endregion

		#region Перегрузки операторов

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(Topol topol1, Topol topol2)
		{
			// The same reference, including both null, is equal. Otherwise two distinct wrappers
			// are equal when they wrap the same native handle.
			if (ReferenceEquals(topol1, topol2))
				return true;
			if (ReferenceEquals(topol1, null) || ReferenceEquals(null, topol2))
				return false;

			return topol1.GetNativeTopol() == topol2.GetNativeTopol();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(Topol topol1, Topol topol2)
		{
			return !(topol1 == topol2);
		}

		#endregion

        #region NativeInterop

		private void DisposeTransformedBody()
		{
			// Deleting the transformed body also clears the topology cache derived from it.
			// Zeroing both makes a repeated call do nothing.
			int transfBody = m_nativeTransfBodyCache;
			if (transfBody != 0)
			{
				NativeMethods.DeleteBody(transfBody);
				m_nativeTransfTopolCache = 0;
				m_nativeTransfBodyCache = 0;
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal frees the native topology. The finalizer path frees only the
			// cached transformed body, and the base is disposed in finally on both paths.
			if (disposing)
			{
				try
				{
					DisposeNativeTopol();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					DisposeTransformedBody();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		#endregion
	}

	public partial class ModelTopol : BaseTopol
	{
		#region Свойства

		public ModelBox Box
		{
			get
			{
				// The box is built on a fixed pointer value rather than one read from the native
				// side; KeepAlive keeps this topol reachable while the box is made.
				IntPtr ptr = new IntPtr(118);
                var res = new ModelBox(this, ptr);
				GC.KeepAlive(this);
				return res;
			}
		}

		[Obsolete("This property is obsolete and will be removed. Please use 'CreateReference' method.")]
		public TopolReference Reference
		{
			get 
			{
				// Like CreateReference(), this passes null to the overload, so each read may
				// produce a new reference.
				return CreateReference(null);
			}
		}

		public TopolReference CreateReference()
		{
			return CreateReference(null);
        }

		public TopolReference ExistentReference
		{
			get
			{
				// Returns the reference already held, without creating one; it is null if none
				// exists.
				return m_TopolReference;
			}
		}

		public ModelBody Body
		{
			get { return m_Body; }
		}

		public override BaseBody BaseBody
		{
			get { return m_Body; }
		}

		#endregion

		#region Перегрузки операторов

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(ModelTopol topol1, ModelTopol topol2)
		{
			// Both null compares equal. One null compares unequal. Otherwise the native handles
			// are compared, as in Topol.
			if ((object)topol1 == null)
				return (object)topol2 == null;
			if ((object)topol2 == null)
				return false;

			return topol1.GetNativeTopol() == topol2.GetNativeTopol();
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(ModelTopol topol1, ModelTopol topol2)
		{
			return !(topol1 == topol2);
		}

		#endregion

		#region NativeInterop

		unsafe internal override SelScnObj* GetNativeOwner()
		{
			// The owner comes from the reference's read handle if one exists, then from the body,
			// and is null when neither is set.
			var reference = m_TopolReference;
			if (reference != null)
			{
				var ptr = (SelScnObj*)reference.HandleForGet;
				GC.KeepAlive(this);
				return ptr;
			}
			else
			{
				var body = m_Body;
				if (body != null)
				{
					var ptr = body.GetNativeOwner();
					GC.KeepAlive(this);
					return ptr;
				}
				else
				{
					GC.KeepAlive(this);
					return null;
                }
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal frees only the box; the finalizer path runs DisposeAll. The base
			// is disposed in finally either way.
			if (disposing)
			{
				try
				{
					DisposeBox();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					DisposeAll();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		#endregion
	}
}
