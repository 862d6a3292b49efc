/*
 * Three restraint wrappers over native handles, each a thin Restraint subclass. Each has a static
 * Create factory that only calls the internal constructor, a fixed Type value, and two private
 * getters that view the handle as a typed native struct. repGet reads HandleForGet and repSet
 * reads HandleForSet, and both cast the pointer to the class's own struct: range case, partition
 * range or pressure. The classes keep no state of their own beyond what Restraint holds.
 */
using System;
using SelroLia.CAD.Strings;
using SelroLia.Reflection;

namespace SelroLia.Model.Model3D
{
	/// <summary>
	/// Жестко заданные перемещения.
	/// </summary>
    public class FixedRange : Restraint
    {
        internal FixedRange(IntPtr handle) : base(handle) {}

		internal static FixedRange Create(IntPtr Handle)
		{
			return new FixedRange(Handle);
		}
		
        /// <summary>
        /// Type is constant per class, so code that switches on it can tell the three wrappers
        /// apart without a type test.
        /// </summary>
        public override RestraintType Type { get { return RestraintType.FixedRange; } }
		
        unsafe tfcae.CTFRangeCase* repGet 
        { 
            get
            {
                // GC.KeepAlive after the handle is read keeps this wrapper reachable until the
                // pointer has been taken, so the collector cannot reclaim it in between.
                void* ptr = (void*)HandleForGet;
                GC.KeepAlive(this); 
                return (tfcae.CTFRangeCase*)ptr; 
            } 
        }
		
        unsafe tfcae.CTFRangeCase* repSet 
        {
            get
            {
                void* ptr = (void*)HandleForSet;
                GC.KeepAlive(this); 
                return (tfcae.CTFRangeCase*)ptr;
            }
        }
    }

	/// <summary>
	/// Частично жестко заданные перемещения.
	/// </summary>
    public class PartionalRange : Restraint
    {
        internal PartionalRange(IntPtr handle) : base(handle) {}

		internal static PartionalRange Create(IntPtr Handle)
		{
			return new PartionalRange(Handle);
		}
		
        public override RestraintType Type { get { return RestraintType.PartionalRange; } }
		
        unsafe tfcae.CTFPartitionRange* repGet 
        { 
            get
            {
				void* ptr = (void*)HandleForGet;
                GC.KeepAlive(this); 
                return (tfcae.CTFPartitionRange*)ptr; 
            } 
        }
		
        unsafe tfcae.CTFPartitionRange* repSet 
        {
            get
            {
				void* ptr = (void*)HandleForSet;
                GC.KeepAlive(this); 
                return (tfcae.CTFPartitionRange*)ptr;
            }
        }
    }
    public class Pressure : Restraint
    {
        internal Pressure(IntPtr handle) : base(handle) {}

		internal static Pressure Create(IntPtr Handle)
		{
			return new Pressure(Handle);
		}
		
        public override RestraintType Type { get { return RestraintType.Pressure; } }
		
        unsafe tfcae.CTFPressure* repGet 
        { 
            get
            {
				void* ptr = (void*)HandleForGet;
                GC.KeepAlive(this); 
                return (tfcae.CTFPressure*)ptr; 
            } 
        }
		
        unsafe tfcae.CTFPressure* repSet 
        {
            get
            {
				void* ptr = (void*)HandleForSet;
                GC.KeepAlive(this); 
                return (tfcae.CTFPressure*)ptr;
            }
        }
    }
}
