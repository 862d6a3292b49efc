/*
 * Holds a native parameter descriptor pointer; GetNative returns it unchanged and ignores forSet,
 * and the class has no public members.
 */
namespace SelroLia.Model.Model3D.Cam
{
    /// <summary>
    /// Класс, содержащий описание параметра
    /// </summary>
    public sealed class ParameterDescriptor
    {
        unsafe internal ParameterDescriptor(SelroLia.Cam.ParameterDescriptor* native)
        {
            _native = native;
        }

        unsafe SelroLia.Cam.ParameterDescriptor* GetNative(bool forSet)
        {
            return _native;
        }

        unsafe SelroLia.Cam.ParameterDescriptor* _native;
    }
}
