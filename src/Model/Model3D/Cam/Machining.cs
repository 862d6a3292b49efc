using System;
using SelroLia.Cam;
using SelroLia.Model;
using SelroLia.Model.Model3D;

#nullable enable

namespace SelroLia.Model.Model3D.Cam
{
    /// <summary>
    /// Представляет собой операцию обработки.
    /// </summary>
    public class Machining : GeometrySetOwner
    {
        internal Machining(nint Handle) : base(Handle)
        {
        }

        /// <summary>
        /// Casts the read or write handle directly to the native machining type.
        /// </summary>
        internal unsafe global::SelroLia.Cam.Machining* GetNative(bool forSet) => global::Module1.GetMachiningNative(this, forSet);

        /// <summary>
        /// Получает проект обработки является владельцем данной операции.
        /// </summary>
        public unsafe MachiningProject Project
        {
            get
            {
                // imi wraps the native owner object as a MachiningProject.
                var tf = (MachiningProject)global::Module1.imi<MachiningProject>((global::CTFObject*)global::Module1.lrj(GetNative(false))); GC.KeepAlive(this);
                return tf;
            }
        }

        /// <summary>
        /// Группа обработки, которой принадлежит данная операция.
        /// </summary>
        public unsafe MachiningGroup Group
        {
            get
            {
                // imi wraps the native group object as a MachiningGroup.
                var tf = (MachiningGroup)global::Module1.imi<MachiningGroup>((global::CTFObject*)global::Module1.lri(GetNative(false))); GC.KeepAlive(this);
                return tf;
            }
        }

        /// <summary>
        /// Получает сроку инструментов операции обработки.
        /// </summary>
        public unsafe ToolPath ToolPath
        {
            get
            {
                // imi wraps the native tool path object as a ToolPath.
                var tf = (ToolPath)global::Module1.imi<ToolPath>((global::CTFObject*)global::Module1.lrh(GetNative(false))); GC.KeepAlive(this);
                return tf;
            }
        }


        /// <summary>
        /// Получает параметры операции обработки.
        /// </summary>
        public unsafe Parameters Parameters
        { get { var tf = (Parameters)new Parameters(this, global::Module1.lrc((global::SelroLia.Cam.nt*)GetNative(false))); GC.KeepAlive(this); return tf; } }

        /// <summary>
        /// Генерирует траекторию инструментов для данной операции.
        /// </summary>
        public unsafe void GenerateToolPath()
        {
            // Generation goes through the write handle. The two flags are passed to lrd exactly as
            // written here.
            global::Module1.lrd(GetNative(true), false, true);
            GC.KeepAlive(this);
        }
    }

}
