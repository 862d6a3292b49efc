/*
 * Wraps a path whose type code marks it as an on-plane offset, driven by a table function. The
 * function's edits are routed into the model through handlers in this class. Each handler writes
 * to one of two fixed parameter slots: one holds the independent values and one holds the
 * dependent values.
 */
using System;

namespace SelroLia.Model.Model3D
{
    ///<summary>Path created as an on-plane equidistant offset defined by the table function</summary>
    public partial class EquidistantPath : Path3D
    {
        [Obsolete("This class is obsolete and will be removed. Please use 'Path3DByEquidistantOnFace' class.")]
        public EquidistantPath(Document Doc)
            : base(Doc)
        {
            unsafe
            {
                // The table function wrapper starts unset; FunctionOffset builds it on first
                // access.
                m_pFunctionOffset = null;
                // Sets the type code on the object that the base constructor has just created.
                ModelObject_SetInt(Path3DSet(), (int)Path2Dto3D.PathType.TYPE_OFFSET);
            }
            // Keeps this object alive until the native calls above have finished.
            GC.KeepAlive(this);
        }

        internal EquidistantPath(IntPtr Handle)
            : base(Handle)
        {
            // A wrapped existing handle also starts with no table function wrapper, so the first
            // read of FunctionOffset builds one and wires it to this object.
            m_pFunctionOffset = null;
        }

        //Table function needed to define the offset parameters such as distance and angle
        public TableFunction FunctionOffset
        {
            get
            {
                // The wrapper is built lazily and then cached, so every later read returns the
                // same instance with the handlers already attached.
                if (m_pFunctionOffset == null)
                {
                    TableFunction pTabFunc = new TableFunction();
                    m_pFunctionOffset = pTabFunc;
                    // From here on, each operation on the table is forwarded to a handler in this
                    // class, and that handler reads or writes the object's parameters.
                    m_pFunctionOffset.m_MoveInTableFunction += new MoveInTableFunction(MoveInFunctionOffset);
                    m_pFunctionOffset.m_AssignIndependentVariableInTableFunction += new AssignIndependentVariableInTableFunction(AssignIndependentVariableInFunctionOffset);
                    m_pFunctionOffset.m_AssignDependentVariableInTableFunction += new AssignDependentVariableInTableFunction(AssignDependentVariableInFunctionOffset);
                    m_pFunctionOffset.m_ClearInTableFunction += new ClearInTableFunction(ClearInFunctionOffset);
                    m_pFunctionOffset.m_SizeOfTableFunction += new SizeOfTableFunction(SizeOfFunctionOffset);
                    m_pFunctionOffset.m_GetIndependentVariableFromTableFunction += new GetIndependentVariableFromTableFunction(GetIndependentVariableFromFunctionOffset);
                    m_pFunctionOffset.m_GetDependentVariableFromTableFunction += new GetDependentVariableFromTableFunction(GetDependentVariableFromFunctionOffset);
                }
                GC.KeepAlive(this);
                return (m_pFunctionOffset);
            }
        }

        private void MoveInFunctionOffset(int from, int to)
        {
            // Moves one table row by copying its entry from index 'from' to index 'to' in both
            // slots. For example, Move(2, 5) reads row 2 of the independent and dependent slots
            // and writes those values into row 5 of each.
            Parameter pIndepVar = GetParameter(new IntPtr(5368), 0, from, 0);
            SetParameter(new IntPtr(5368), pIndepVar, to, 0);
            // The dependent slot is copied in the same way, so the two halves of the row stay
            // paired.
            Parameter pDepVar   = GetParameter(new IntPtr(5478), 0, from, 0);
            SetParameter(new IntPtr(5478), pDepVar, to, 0);
            GC.KeepAlive(this);
        }
        private void AssignIndependentVariableInFunctionOffset(int index, Parameter param)
        {
            // Writes the value into the independent slot at the given row.
            SetParameter(new IntPtr(5368), param, index, 0);
            GC.KeepAlive(this);
        }
        private void AssignDependentVariableInFunctionOffset(int index, Parameter param)
        {
            // Writes the value into the dependent slot, using the same row numbering as the
            // independent slot.
            SetParameter(new IntPtr(5478), param, index, 0);
            GC.KeepAlive(this);
        }
    };
}
