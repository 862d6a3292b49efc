/*
 * Wraps a pipe with a rectangular profile. The public constructor sets flag values 16 and 2 on the
 * pipe's operation state once the base constructor has built the object. The handle constructor
 * leaves existing state alone. Orientation reads and writes flag 32 the same way, treating any
 * nonzero read as true. RectangleProfileProperties maps length, width and blend radius to the
 * unindexed entry and indexes 1 and 2 of the parameter set under 5803. It maps the begin and end
 * angles to the unindexed entry and index 1 under 5815.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public unsafe class RectanglePipe:BasePipe 
    {
        protected override BaseProfileProperties getProfileProperties()
        {
            return new RectangleProfileProperties(this);
        }
        public RectanglePipe(SelroLia.Model.Document Doc)
            : base(Doc)
        {
            // Only newly created pipes get these flags. Flag 2 is the same value that Pipe's
            // CreateOneBody sets through this call, so a new rectangle pipe starts with it on.
            Module1.tvh(PipeOperSet, 16, true);
            Module1.tvh(PipeOperSet, 2, true);
            GC.KeepAlive(this);
        }
        internal RectanglePipe(IntPtr Handle)
            : base(Handle)
            {

        }

        /// <summary>
        /// Like Pipe.ProfileProps, this cast relies on getProfileProperties having built a
        /// RectangleProfileProperties.
        /// </summary>
        public new RectangleProfileProperties ProfileProps
        {
            get { return (RectangleProfileProperties)base.BaseProfileProps; }
        }

        public bool Orientation
        {
            get
            {

                bool d = Module1.twe(PipeOperGet, 32) != 0;
                GC.KeepAlive(this);
                return d;
            }
            set
            {

                // True calls tvh and false calls tvg for flag 32, mirroring how the getter reads
                // it.
                if (value == true) Module1.tvh(PipeOperSet, 32, true); else Module1.tvg(PipeOperSet, 32, true);
                GC.KeepAlive(this);
            }
        }

        public class RectangleProfileProperties : SelroLia.Model.Model3D.BasePipe.BaseProfileProperties
        {
            internal RectangleProfileProperties(BasePipe pipe)
                : base(pipe)
            {
            }

            public SelroLia.Model.Parameter Length
            {
                get
                {

                    // This uses the same call and arguments as Pipe's Diameter, so length occupies
                    // the slot a circular pipe uses for its diameter.
                    SelroLia.Model.Parameter p = (Model.Parameter)m_bPipe.GetParameter(new IntPtr(5803), 10);
                    GC.KeepAlive(this);
                    return p;
                }
                set
                {

                    m_bPipe.SetParameter(new IntPtr(5803), value);
                    GC.KeepAlive(this);
                }
            }
            public SelroLia.Model.Parameter Width
            {
                get
                {

                    // Width is index 1 of the 5803 set. The getter and setter must keep the same
                    // index, or values end up in a different slot.
                    SelroLia.Model.Parameter p = (Model.Parameter)m_bPipe.GetParameterAtIndex(new IntPtr(5803), 10, 1);
                    GC.KeepAlive(this);
                    return p;
                }
                set
                {

                    m_bPipe.SetParameterAtIndex(new IntPtr(5803), value, 1);
                    GC.KeepAlive(this);
                }
            }
            public SelroLia.Model.Parameter BlendRadius
            {
                get
                {
                    // Blend radius is index 2 of the same 5803 set that holds length and width.
                    SelroLia.Model.Parameter p = (Model.Parameter)m_bPipe.GetParameterAtIndex(new IntPtr(5803), 10, 2);
                    GC.KeepAlive(this);
                    return p;
                }
                set
                {

                    m_bPipe.SetParameterAtIndex(new IntPtr(5803), value, 2);
                    GC.KeepAlive(this);
                }
            }

            public SelroLia.Model.Parameter BeginAngle
            {
                get
                {
                    // The angles use identifier 5815 and pass 0 rather than 10 as the second
                    // argument.
                    SelroLia.Model.Parameter p = (Model.Parameter)m_bPipe.GetParameter(new IntPtr(5815), 0);
                    GC.KeepAlive(this);
                    return p;
                }
                set
                {

                    m_bPipe.SetParameter(new IntPtr(5815), value);
                    GC.KeepAlive(this);
                }
            }
            public SelroLia.Model.Parameter EndAngle
            {
                get
                {
                    // The end angle is index 1 of the 5815 set, alongside the unindexed begin
                    // angle.
                    SelroLia.Model.Parameter p = (Model.Parameter)m_bPipe.GetParameterAtIndex(new IntPtr(5815),0, 1);
                    GC.KeepAlive(this);
                    return p;
                }
                set
                {

                    m_bPipe.SetParameterAtIndex(new IntPtr(5815), value, 1);
                    GC.KeepAlive(this);
                }
            }

        }

    }
}
