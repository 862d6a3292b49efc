/*
 * Base for a single analysis result over a native handle. Each member here returns a neutral
 * default (false, null or -1) until a subclass overrides it.
 */
using System;
using SelroLia.Model.Model3D.Geometry;
using System.Diagnostics.CodeAnalysis;
using SelroLia.Model.DocumentData;
using Hwnd = System.IntPtr;
using SelroLia.Model.Units;

#pragma warning disable 1591

namespace SelroLia.Model.Model3D
{
    public class StudyResult : ModelObject
    {
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Адаптировано из старого кода")]
        internal StudyResult(Hwnd handle) : base(handle, false) { }

        public virtual string DisplayName { get { return null; } }

        public virtual bool Show() { return false; }
        public virtual bool Hide() { return false; }
        public virtual bool Open() { return false; }

        public virtual bool IsShell { get { return false; } }
        public virtual bool IsVector { get { return false; } }
        public virtual bool SupportComponentSelection { get { return false; } }

        /// <summary>
        /// A value of -1 marks a result without iterations; Study.FindStudyResult returns such a
        /// result only when asked for iteration -1.
        /// </summary>
        public virtual int IterationIndex { get { return -1; } set { } }
        public virtual bool HaveIteration { get { return false; } }
        public virtual int LastIterationIndex { get { return -1; } }

        /// <summary>
        /// Links the iterations of one result: Study.FindStudyResult matches results that share
        /// this ID, and a value of -1 makes it return null for an iterated result.
        /// </summary>
        public virtual int MainIterationResultID { get { return -1; } }

        public virtual bool IsEpureModeSupported(ResultVisualParameters.EEpureMode mode) { return false; }

        public virtual bool ApplyVisualParameters(ResultVisualParameters p) { return false; }
        public virtual ResultVisualParameters GetVisualParameters() { return null; }

        /// <summary>
        /// The base returns null, so callers must check for null before reading the pair.
        /// </summary>
        public virtual Tuple<double, double> FindMinMax() { return null; }

        public virtual void UpdateInScene(FeaFilter filter) { }
        public virtual void UpdateInScene() { }

        public virtual Unit Unit { get { return null; } }
    }
}
