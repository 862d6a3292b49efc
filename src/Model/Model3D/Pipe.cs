/*
 * Links a circular-profile pipe to its profile settings. getProfileProperties returns a
 * CircleProfileProperties object, and ProfileProps casts the base profile object back to that
 * type. That profile exposes a flag stored under value 2 of the pipe's operation state and a
 * diameter parameter kept under identifier 5803.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public unsafe class Pipe : BasePipe
    {
        protected override BaseProfileProperties getProfileProperties()
        {
            return new CircleProfileProperties(this);
        }
        public Pipe(SelroLia.Model.Document Doc)
            : base(Doc)
        {

        }
        internal Pipe(IntPtr Handle) : base(Handle)
        {

        }
        /// <summary>
        /// The cast assumes BaseProfileProps holds the object built by getProfileProperties. Any
        /// other type would throw InvalidCastException.
        /// </summary>
        public new CircleProfileProperties ProfileProps
        {
            get { return (CircleProfileProperties)base.BaseProfileProps; }

        }

        public class CircleProfileProperties : SelroLia.Model.Model3D.BasePipe.BaseProfileProperties
        {
            internal CircleProfileProperties(BasePipe pipe)
                : base(pipe)
            {
            }

            public bool CreateOneBody
            {
                get
                {
                    // Any nonzero result from the read counts as true.
                    bool d = Module1.twe(PipeOperGet, 2) != 0;
                    GC.KeepAlive(this);
                    return d;
                }
                set
                {
                    // Setting and clearing use different calls with the same flag value 2, so the
                    // setter always writes one state or the other.
                    if (value == true)
                        Module1.tvh(PipeOperSet, 2, true);
                    else
                        Module1.tvg(PipeOperSet, 2, true);
                    // Keeps the wrapper reachable until the native write has returned.
                    GC.KeepAlive(this);
                }

            }
            public SelroLia.Model.Parameter Diameter
            {
                get
                {
                    // Diameter reads the unindexed entry of the parameter set under 5803, passing
                    // 10 as the second argument.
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

        }
    }
}
