namespace SelroLia.Model.Model3D
{
	using System;
	using System.Collections;
	using System.Drawing;
	using SelroLia.Model.Model3D.Visual;
	using SelroLia.CAD.Strings;
	using SelroLia.Reporting.Model;
	
	
	/// <summary>
	/// Class describes 3D view.
	/// </summary>
	public sealed partial class View3D: View
	{
		
		/// <summary>Structure defines 3D view display parameters.
		/// </summary>
		public struct DrawStyle
		{
			
			/// <summary>3D view draw styles.
			/// </summary>
			public enum Style
			{
				/// <summary>Shading.
				/// </summary>
				Shading = 0,
				/// <summary>Model wireframe.
				/// </summary>
				Wireframe = 1,
				/// <summary>Rough removal of hidden lines. 
				/// </summary>
				QuickHidden = 2,
				/// <summary>High Quality Shading.
				/// </summary>
				Hires = 3,
				/// <summary> Accurate removal of hidden lines.
				/// </summary>
				PreciseHidden = 4
			}
			
			/// <summary>Parameters for shading.
			/// </summary>
			public struct FilledOptions
			{
				
				/// <summary>Show edges.
				/// </summary>
				public bool ShowEdges;
				
				
				/// <summary>Show hidden lines.
				/// </summary>
				public bool ShowHiddenEdges;
				
				
				/// <summary>Show silhouettes.
				/// </summary>
				public bool ShowSilhouettes;
				
				
				/// <summary>Facet color.
				/// </summary>
				public bool ShowFaceting;
				
			}
			
			/// <summary>Parameters for wireframe.
			/// </summary>
			public struct WireOptions
			{
				
				/// <summary>Show silhouettes
				/// </summary>
				public bool ShowSilhouettes;
				
			}
			
			/// <summary>Parameters for show hidden.
			/// </summary>
			public struct HiddenOptions
			{
				
				/// <summary> Hidden lines.
				/// </summary>
				public bool ShowHidden;
				
				
				/// <summary> Silhouette edges.
				/// </summary>
				public bool ShowSilhouettes;
				
			}
			
			/// <summary>Current view style.
			/// </summary>
			public DrawStyle.Style CurrentStyle;
			
			/// <summary>Shading options.
			/// </summary>
			public DrawStyle.FilledOptions ShadingOptions;
			
			/// <summary>Wireframe options.
			/// </summary>
			public DrawStyle.WireOptions WireframeOptions;
			
			/// <summary>Quick hidden options.
			/// </summary>
			public DrawStyle.HiddenOptions QuickhiddenOptions;
			
			/// <summary>Hires options.
			/// </summary>
			public DrawStyle.FilledOptions HiresOptions;
			
			/// <summary>Hires hidden options.
			/// </summary>
			public DrawStyle.HiddenOptions PrecisehiddenOptions;
			
			
			/// <summary>If its true semitransparent mode is on.
			/// </summary>
			bool mSemitransparentMode;
			/// <summary>If its true semitransparent mode is on.
			/// </summary>
			public bool SemitransparentMode
			{
				// Marshalled as a one-byte bool, like the other bool returns here.
				[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
				get
				{
					return mSemitransparentMode;
				}
				[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
				set
				{
					this.mSemitransparentMode = value;
				}
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public unsafe bool IsFilled()
			{
				DrawStyle.Style style = this.CurrentStyle;
				bool ret;
				if ((style == SelroLia.Model.Model3D.View3D.DrawStyle.Style.Shading) || (style == SelroLia.Model.Model3D.View3D.DrawStyle.Style.Hires))
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public unsafe bool IsWireframe()
			{
				DrawStyle.Style style = this.CurrentStyle;
				bool ret;
				// Hidden-line styles also count as wireframe, so QuickHidden is both wireframe and
				// hidden-line.
				if (((style == SelroLia.Model.Model3D.View3D.DrawStyle.Style.Wireframe) || (style == SelroLia.Model.Model3D.View3D.DrawStyle.Style.QuickHidden)) || (style == SelroLia.Model.Model3D.View3D.DrawStyle.Style.PreciseHidden))
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public unsafe bool IsHiddenLine()
			{
				DrawStyle.Style style = this.CurrentStyle;
				bool ret;
				if ((style == SelroLia.Model.Model3D.View3D.DrawStyle.Style.QuickHidden) || (style == SelroLia.Model.Model3D.View3D.DrawStyle.Style.PreciseHidden))
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public unsafe bool AreFaceEdgesShown()
			{
				bool ret;
				DrawStyle.Style style = this.CurrentStyle;
				// Only the two filled styles consult options, and each reads its own set. All
				// other styles return false.
				if (style != SelroLia.Model.Model3D.View3D.DrawStyle.Style.Shading)
				{
					if (style != SelroLia.Model.Model3D.View3D.DrawStyle.Style.Hires)
					{
						ret = false;
					}
					else
					{
						ret = this.HiresOptions.ShowEdges;
					}
				}
				else
				{
					ret = this.ShadingOptions.ShowEdges;
				}
				return ret;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator ==(DrawStyle first, DrawStyle second)
			{
				bool ret;
				// Every option set is compared whatever CurrentStyle is, so styles that differ
				// only in inactive options are unequal.
				if ((first.CurrentStyle == second.CurrentStyle) 
							&& (first.HiresOptions.ShowEdges == second.HiresOptions.ShowEdges) 
							&& (first.HiresOptions.ShowFaceting == second.HiresOptions.ShowFaceting) 
							&& (first.HiresOptions.ShowHiddenEdges == second.HiresOptions.ShowHiddenEdges) 
							&& (first.HiresOptions.ShowSilhouettes == second.HiresOptions.ShowSilhouettes) 
							&& (first.PrecisehiddenOptions.ShowHidden == second.PrecisehiddenOptions.ShowHidden) 
							&& (first.PrecisehiddenOptions.ShowSilhouettes == second.PrecisehiddenOptions.ShowSilhouettes) 
							&& (first.QuickhiddenOptions.ShowHidden == second.QuickhiddenOptions.ShowHidden) 
							&& (first.QuickhiddenOptions.ShowSilhouettes == second.QuickhiddenOptions.ShowSilhouettes) 
							&& (first.ShadingOptions.ShowEdges == second.ShadingOptions.ShowEdges) 
							&& (first.ShadingOptions.ShowFaceting == second.ShadingOptions.ShowFaceting) 
							&& (first.ShadingOptions.ShowHiddenEdges == second.ShadingOptions.ShowHiddenEdges) 
							&& (first.ShadingOptions.ShowSilhouettes == second.ShadingOptions.ShowSilhouettes) 
							&& (first.WireframeOptions.ShowSilhouettes == second.WireframeOptions.ShowSilhouettes) 
							&& (first.mSemitransparentMode == second.mSemitransparentMode))
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator !=(DrawStyle first, DrawStyle second)
			{
				return (!(first == second));
			}
		}
		
		
		/// <summary>Structure defines direction light parameters.
		/// </summary>
		public struct DirectionalLight
		{
			
			/// <summary>Intensity.
			/// </summary>
			public float Intensity;
			
			
			/// <summary>Color.
			/// </summary>
			public System.Drawing.Color Color;
			
			
			/// <summary>Direction.
			/// </summary>
			public FloatVector Direction;
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator ==(DirectionalLight first, DirectionalLight second)
			{
				bool ret;
				// Intensities within 0.001 are equal: 0.5 and 0.5009 match, 0.5 and 0.502 do not.
				// Color == also compares name and known-color state, so Color.Red differs from
				// Color.FromArgb(255, 0, 0).
				if ((first.Color == second.Color) 
							&& (((float)(Math.Abs((first.Intensity - second.Intensity)))) < 0.001) 
							&& (first.Direction == second.Direction))
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator !=(DirectionalLight first, DirectionalLight second)
			{
				return (!(first == second));
			}
		}
		
		
		/// <summary>Structure defines environment light parameters.
		/// </summary>
		public struct EnvironmentLight
		{
			
			/// <summary>Intensity.
			/// </summary>
			public float Intensity;
			
			
			/// <summary>Color.
			/// </summary>
			public System.Drawing.Color Color;
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator ==(EnvironmentLight first, EnvironmentLight second)
			{
				bool ret;
				// Same tolerance and Color rules as DirectionalLight.
				if ((first.Color == second.Color) && (((float)(Math.Abs((first.Intensity - second.Intensity)))) < 0.001))
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator !=(EnvironmentLight first, EnvironmentLight second)
			{
				return (!(first == second));
			}
		}
		
		
		/// <summary>Class containing light parameters, try to make copy of object when needed to change.
		/// </summary>
		public partial class LightParameters: System.ICloneable
		{
			
			ArrayList m_lights;
			
			EnvironmentLight m_envLight;
			
			/// <summary>Creation.
			/// </summary>
			public LightParameters()
			{
				// Starts with one default directional light, so NumDirectionalLights is 1 after
				// construction. The environment light is the default struct.
				this.m_lights = new ArrayList();
				DirectionalLight defaultLight = new SelroLia.Model.Model3D.View3D.DirectionalLight();
				this.m_lights.Add(defaultLight);
				System.GC.KeepAlive(this);
			}
			
			/// <summary>Ambient light parameters.
			/// </summary>
			public SelroLia.Model.Model3D.View3D.EnvironmentLight EnvironmentLight
			{
				get
				{
					return this.m_envLight;
				}
				set
				{
					this.m_envLight = value;
				}
			}
			
			/// <summary>Number of directional lights.
			/// </summary>
			public int NumDirectionalLights
			{
				get
				{
					System.Int32 ret;
					ret = this.m_lights.Count;
					System.GC.KeepAlive(this);
					return ret;
				}
			}
			
			/// <summary>Directional light parameters.
			/// </summary>
			[System.Runtime.CompilerServices.IndexerName("DirectionalLight")]
			public SelroLia.Model.Model3D.View3D.DirectionalLight this[System.Int32 index]
			{
				set
				{
					// An index at or beyond Count appends instead of placing at that index. With
					// Count 1, setting [5] adds the light at position 1. A negative index throws
					// from ArrayList.
					if ((index >= this.m_lights.Count))
					{
						this.m_lights.Add(value);
					}
					else
					{
						this.m_lights[index] = value;
					}
					System.GC.KeepAlive(this);
				}
			}
			
			/// <summary>Removes directional light from the light list.
			/// </summary>
			public void DeleteDirectionalLight(System.Int32 index)
			{
				// Indexes at or beyond Count are ignored. A negative index throws from RemoveAt.
				if ((index < this.m_lights.Count))
				{
					this.m_lights.RemoveAt(index);
				}
				System.GC.KeepAlive(this);
			}
			
			/// <summary>Adds directional light.
			/// </summary>
			public void AddDirectionalLight(SelroLia.Model.Model3D.View3D.DirectionalLight value)
			{
				this.m_lights.Add(value);
				System.GC.KeepAlive(this);
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator ==(LightParameters first, LightParameters second)
			{
				// Casting to object compares references. Using == on LightParameters here would
				// call this operator again. Two nulls are equal.
				if ((((object)(first)) == null) || (((object)(second)) == null))
				{
					return (((object)(first)) == ((object)(second)));
				}
				if ((first.m_envLight != second.m_envLight) 
							|| (first.m_lights.Count != second.m_lights.Count))
				{
					return false;
				}
				// The comparison is order-sensitive: the same lights in a different order are
				// unequal.
				for (int i = 0; (i < first.m_lights.Count); i = (i + 1))
				{
					if ((((DirectionalLight)(first.m_lights[i])) != ((DirectionalLight)(second.m_lights[i]))))
					{
						return false;
					}
				}
				return true;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator !=(LightParameters first, LightParameters second)
			{
				return (!(first == second));
			}
			
			/// <summary>This method creates copy of object.
			/// </summary>
			public virtual object Clone()
			{
				SelroLia.Model.Model3D.View3D.LightParameters copy = new SelroLia.Model.Model3D.View3D.LightParameters();
				ref SelroLia.Model.Model3D.View3D.EnvironmentLight envLight = ref copy.m_envLight;
				envLight = this.m_envLight;
				// The default light added by the constructor is dropped when m_lights is replaced.
				// The list copy is shallow. Its entries are boxed DirectionalLight values, which
				// the indexer replaces rather than edits.
				if ((this.m_lights != null))
				{
					copy.m_lights = ((ArrayList)(this.m_lights.Clone()));
				}
				System.GC.KeepAlive(this);
				return copy;
			}
			
			/// <summary>Returns protected <see cref="ArrayList"/> object (for overriding only).
			/// </summary>
			public System.Collections.ArrayList DirectionalLights
			{
				get
				{
					// Returns the live list, not a copy, so changes go straight into this
					// instance.
					return this.m_lights;
				}
			}
		}
		
		
		/// <summary>3D view camera types.
		/// </summary>
		public enum CameraType
		{
			/// <summary>Orthogonal.
			/// </summary>
			Orthographic = 0,
			/// <summary>Perspectivе.
			/// </summary>
			Perspective = 1
		}
		
		
		/// <summary>Class describes 3D view parameters, try to make copy of object when needed to change.
		/// </summary>
		public class Parameters: System.ICloneable
		{
			
			/// <summary>Draw style.
			/// </summary>
			public SelroLia.Model.Model3D.View3D.DrawStyle DrawStyle;
			
			/// <summary>Camera type.
			/// </summary>
			public SelroLia.Model.Model3D.View3D.CameraType CameraType;
			
			/// <summary>Perspective angle.
			/// </summary>
			public float PerspectiveAngle;
			
			/// <summary>Camera offset.
			/// </summary>
			public float CameraDistance;
			
			/// <summary>Scale percent.
			/// </summary>
			public float ScalePercent;
			
			/// <summary>Is true if <see cref="CameraDistance"/>  parameter is frozen.
			/// </summary>
			public bool FreezeDistance;
			
			/// <summary>Rotation angle.
			/// </summary>
			public float Angle;
			
			/// <summary>Color of top of background.
			/// </summary>
			public System.Drawing.Color BackgroundTopColor;
			
			/// <summary>Color of bottom of background.
			/// </summary>
			public System.Drawing.Color BackgroundBottomColor;
			
			/// <summary>Is true if constructions are visible.
			/// </summary>
			public bool ShowConstructions;
			
			/// <summary>Lights parameters
			/// </summary>
			public SelroLia.Model.Model3D.View3D.LightParameters Lights;
			
			/// <summary>Is true if automatic resize mode is on.
			/// </summary>
			public bool AutoResize;
			
			/// <summary>If its true local cos and world cos are visible.
			/// </summary>
			public bool ShowLCS;
			
			internal float viewpoint_x;
			internal float viewpoint_y;
			internal float viewpoint_z;
			internal float translation_x;
			internal float translation_y;
			
			/// <summary>
			/// Only indexes 0 to 2 are accepted. Any other index throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			[System.Runtime.CompilerServices.SpecialName]
			public System.Single get_Viewpoint(System.Int32 index)
			{
				float ret;
				if ((index == 0))
				{
					ret = this.viewpoint_x;
				}
				else
				{
					if ((index == 1))
					{
						ret = this.viewpoint_y;
					}
					else
					{
						if ((index == 2))
						{
							ret = this.viewpoint_z;
						}
						else
						{
							throw new ArgumentOutOfRangeException();
						}
					}
				}
				return ret;
			}
			
			[System.Runtime.CompilerServices.SpecialName]
			public void set_Viewpoint(System.Int32 index, System.Single value)
			{
				if ((index == 0))
				{
					this.viewpoint_x = value;
				}
				else
				{
					if ((index == 1))
					{
						this.viewpoint_y = value;
					}
					else
					{
						if ((index == 2))
						{
							this.viewpoint_z = value;
						}
						else
						{
							throw new ArgumentOutOfRangeException();
						}
					}
				}
			}

			/// <summary>
			/// Translation has only indexes 0 and 1. Any other index throws
			/// ArgumentOutOfRangeException.
			/// </summary>
			[System.Runtime.CompilerServices.IndexerName("Translation")]
			public System.Single this[System.Int32 index]
			{
				get
				{
					float ret;
					if ((index == 0))
					{
						ret = this.translation_x;
					}
					else
					{
						if ((index == 1))
						{
							ret = this.translation_y;
						}
						else
						{
							throw new ArgumentOutOfRangeException();
						}
					}
					return ret;
				}
				set
				{
					if ((index == 0))
					{
						this.translation_x = value;
					}
					else
					{
						if ((index == 1))
						{
							this.translation_y = value;
						}
						else
						{
							throw new ArgumentOutOfRangeException();
						}
					}
				}
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator ==(Parameters first, Parameters second)
			{
				// Casting to object avoids calling this operator again. Two nulls are equal.
				if ((((object)(first)) == null) || (((object)(second)) == null))
				{
					return (((object)(first)) == ((object)(second)));
				}
				bool ret;
				// Floats are compared exactly here, unlike the 0.001 tolerance used for light
				// intensity.
				if ((first.CameraType == second.CameraType) 
							&& (((float)(first.PerspectiveAngle)) == ((float)(second.PerspectiveAngle))) 
							&& (((float)(first.CameraDistance)) == ((float)(second.CameraDistance))) 
							&& (first.ScalePercent == second.ScalePercent) 
							&& (first.FreezeDistance == second.FreezeDistance))
				{
					if ((((double)(first.get_Viewpoint(0))) == ((double)(second.get_Viewpoint(0)))) 
								&& (((double)(first.get_Viewpoint(1))) == ((double)(second.get_Viewpoint(1)))) 
								&& (((double)(first.get_Viewpoint(2))) == ((double)(second.get_Viewpoint(2)))) 
								&& (((float)(first.Angle)) == ((float)(second.Angle))) 
								&& (first.translation_x == second.translation_x) 
								&& (first.translation_y == second.translation_y))
					{
						if ((first.BackgroundTopColor == second.BackgroundTopColor) 
									&& (first.BackgroundBottomColor == second.BackgroundBottomColor))
						{
							if ((first.ShowConstructions == second.ShowConstructions) 
											&& (first.AutoResize == second.AutoResize) 
											&& (first.ShowLCS == second.ShowLCS) 
											&& (first.DrawStyle == second.DrawStyle) 
											&& (first.Lights == second.Lights))
							{
								ret = true;
							}
							else
							{
								ret = false;
							}
						}
						else
						{
							ret = false;
						}
					}
					else
					{
						ret = false;
					}
				}
				else
				{
					ret = false;
				}
				return ret;
			}
			
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			public static bool operator !=(Parameters first, Parameters second)
			{
				return (!(first == second));
			}
			
			/// <summary>This method creates copy of object.
			/// </summary>
			public unsafe virtual object Clone()
			{
				SelroLia.Model.Model3D.View3D.Parameters copy = new SelroLia.Model.Model3D.View3D.Parameters();
				ref SelroLia.Model.Model3D.View3D.DrawStyle drawStyle = ref copy.DrawStyle;
				// DrawStyle is a struct, so assigning it copies every option set.
				drawStyle = this.DrawStyle;
				copy.CameraType = this.CameraType;
				copy.PerspectiveAngle = this.PerspectiveAngle;
				copy.CameraDistance = this.CameraDistance;
				copy.ScalePercent = this.ScalePercent;
				copy.FreezeDistance = this.FreezeDistance;
				copy.set_Viewpoint(0, this.get_Viewpoint(0));
				copy.set_Viewpoint(1, this.get_Viewpoint(1));
				copy.set_Viewpoint(2, this.get_Viewpoint(2));
				copy.Angle = this.Angle;
				System.Single translationY;
				System.Single translationX = this.translation_x;
				copy.translation_x = translationX;
				translationY = this.translation_y;
				copy.translation_y = translationY;
				ref System.Drawing.Color topColor = ref copy.BackgroundTopColor;
				topColor = this.BackgroundTopColor;
				ref System.Drawing.Color bottomColor = ref copy.BackgroundBottomColor;
				bottomColor = this.BackgroundBottomColor;
				copy.ShowConstructions = this.ShowConstructions;
				copy.AutoResize = this.AutoResize;
				copy.ShowLCS = this.ShowLCS;
				// Lights stays null in the copy when the source has none. Otherwise it is a
				// separate clone.
				if ((this.Lights != null))
				{
					copy.Lights = ((SelroLia.Model.Model3D.View3D.LightParameters)(this.Lights.Clone()));
				}
				System.GC.KeepAlive(this);
				return copy;
			}
		}
		
		readonly System.Collections.Generic.Dictionary<System.IntPtr, System.IntPtr> renderMap = new System.Collections.Generic.Dictionary<System.IntPtr, System.IntPtr>();
		
		internal View3D(System.IntPtr Handle)
				: 
				base(Handle)
		{
		}
		
		/// <summary>Scene, which is contained in the active 3D view document.
		/// </summary>
		public SelroLia.Model.Model3D.Visual.Scene Scene
		{
			get
			{
				SelroLia.Model.Model3D.Visual.Scene ret;
				// Looked up from the Document on every access rather than cached.
				ret = SelroLia.Model.Model3D.Visual.Scene.GetScene(this.Document);
				System.GC.KeepAlive(this);
				return ret;
			}
		}
		
		/// <summary>Resizes the model in the 3D view window by a certain percentages.
		/// </summary>
		public unsafe void Zoom(System.Double ratio)
		{
			// Ratios at or below 0.0001, including zero and negatives, are ignored.
			if ((ratio > 0.0001))
			{
				global::CTf3DView* view = ((global::CTf3DView*)(this.Handle.ToPointer()));
				if ((view != null))
				{
					NativeMethods.View3DZoom(view, ratio);
				}
			}
			System.GC.KeepAlive(this);
		}
		
		/// <summary>Increases the model resolution by 10 percent.
		/// </summary>
		public unsafe void ZoomIn()
		{
			global::CTf3DView* view = ((global::CTf3DView*)(this.Handle.ToPointer()));
			if ((view != null))
			{
				NativeMethods.View3DExecuteCommand(view, 1098U);
			}
			System.GC.KeepAlive(this);
		}
		
		/// <summary>Decreases the model resolution by 10 percent.
		/// </summary>
		public unsafe void ZoomOut()
		{
			global::CTf3DView* view = ((global::CTf3DView*)(this.Handle.ToPointer()));
			if ((view != null))
			{
				NativeMethods.View3DExecuteCommand(view, 1099U);
			}
			System.GC.KeepAlive(this);
		}
		
		/// <summary>Matches the size of model to the size of the 3D window.
		/// </summary>
		public unsafe void ZoomAll()
		{
			global::CTf3DView* view = ((global::CTf3DView*)(this.Handle.ToPointer()));
			if ((view != null))
			{
				NativeMethods.View3DExecuteCommand(view, 1104U);
			}
			System.GC.KeepAlive(this);
		}

		/// <summary>
		///   This method together with another methods can be used to operate 3D views from .NET.
		///   <para/>
		///   Use this method and other methods on 3D view to zoom on surface or body.
		/// </summary>
		/// <param name="object">Proper object. If its a null, camera ortogonalized from currently selected proxy objects.
		///   Selected ProxyObject is not found 'is null' case orthogonalization will be done from selected ModelObject.</param>
		/// <returns>
		/// <b>'true'</b> if camera oriented in respect to surface or body, otherwise  <b>'false'</b>.
		///</returns>
		[System.Obsolete("This method is obsolete and will be removed. Please use 'OrthogonalizeCameraFor' method.")]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool OrtogonalizeCameraFor(Model3D.Object3D @object)
		{
			return this.OrthogonalizeCameraFor(@object);
		}
		
		/// <summary>Activates specified <paramref name="workplane"/> within this View3D.
		/// </summary>
		/// <param name="workplane">Activated workplane.</param>
		public unsafe void ActivateWorkplane(Workplane workplane)
		{
			// When rep is set, a null workplane throws NullReferenceException on WorkSurfaceGet.
			if ((this.rep != null))
			{
				global::CTf3DView* view = this.rep;
				global::Workplane* surface = workplane.WorkSurfaceGet;
				bool firstFlag = true;
				bool secondFlag = false;
				System.Int64 extra = ((System.Int64)(0));
				NativeMethods.View3DSetActiveWorkplane(view, surface, firstFlag, secondFlag, extra);
			}
			System.GC.KeepAlive(this);
		}
		
		/// <summary>Deactivates the currently active workplane in this View3D, if any.
		/// </summary>
		public unsafe void DeactivateWorkplane()
		{
			if ((this.rep != null))
			{
				// A null workplane with the same flags as ActivateWorkplane clears the active one.
				NativeMethods.View3DSetActiveWorkplane(this.rep, null, true, false, ((System.Int64)(0)));
			}
			System.GC.KeepAlive(this);
		}
		
		/// <summary>Get a specified <paramref name="object"/> to be focused on in active view.
		/// </summary>
		/// <param name="object">Specified object.</param>
		public void ShowObject(SelroLia.Model.Model3D.Object3D @object)
		{
		}
		
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool OrthogonalizeCameraFor(Model3D.Object3D @object)
		{
			bool ret = false;
			// A null object returns false without calling native code.
			if (((this.rep != null) 
						&& (@object != null)))
			{
				ret = NativeMethods.View3DOrthogonalizeCamera(this.rep, ((global::CTFObject*)(@object.HandleForGet.ToPointer())));
			}
			System.GC.KeepAlive(this);
			return ret;
		}
		
		internal unsafe SelroLia.Model.Model3D.Visual.Decoration Pick(int x, int y, float tolerance, SelroLia.Model.Model3D.Visual.Decoration decoration, ref FloatVector closestPoint)
		{
			SelroLia.Model.Model3D.Visual.Decoration ret = null;
			if (((this.rep != null) 
						&& (decoration != null)))
			{
				// Pins closestPoint so the native pick can write through the pointer during the
				// call.
				fixed (FloatVector* point = &closestPoint)
				{
					global::CDecoration3DBase* picked = NativeMethods.View3DPickDecoration(this.rep, x, y, tolerance, decoration.Base, point);
					if ((picked != null))
					{
						// Null when nothing was picked.
						ret = SelroLia.Model.Model3D.Visual.Decoration.NewFromHandle(((System.IntPtr)(picked)), false);
					}
				}
			}
			System.GC.KeepAlive(this);
			return ret;
		}
		
		private unsafe global::CTf3DView* rep
		{
			get
			{
				global::CTf3DView* ret;
				// Reads Handle directly rather than HandleForGet or HandleForSet.
				void* pointer = this.Handle.ToPointer();
				ret = ((global::CTf3DView*)(pointer));
				System.GC.KeepAlive(this);
				return ret;
			}
		}
	}
}
