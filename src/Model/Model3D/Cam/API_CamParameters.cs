/*
 * Wraps a native parameter set owned by an Object3D, exposing its type and letting callers set
 * parameter values by Guid. Each native access first calls AcquireCam on the owner, with false for
 * reads and true for writes, and then uses the stored pointer. SetValue builds on TrySetValue and
 * turns a false result into an exception.
 */
using System;
using SelroLia.Cam;

namespace SelroLia.Model.Model3D.Cam
{
    public sealed partial class Parameters
    {
        unsafe internal Parameters(Object3D parametersOwner, SelroLia.Cam.Parameters* parameters)
        {
            _parametersOwner = parametersOwner;
            _parameters = parameters;
        }

        unsafe internal SelroLia.Cam.Parameters* GetNative(
            
            bool forSet
            )
        {
            // The owner is acquired before the raw pointer is handed out, and forSet is passed
            // straight through, so callers choose read or write access.
            _parametersOwner.AcquireCam(forSet);
            GC.KeepAlive(this);
            return _parameters;
        }
        
        /// <summary>
        /// Тип набора параметров
        /// </summary>
        public unsafe ParametersType ParametersType
        {
            get
            {
                _parametersOwner.AcquireCam(false);
                GC.KeepAlive(this);
                
                // Nothing is cached: each read creates a new ParametersType wrapper around the
                // returned pointer.
                var r = new ParametersType(Parameters2.get_ParametersType(_parameters));

                GC.KeepAlive(this);
                return r;
            }
        }

        /// <summary>
        /// Попытаться установить значение параметра
        /// </summary>
        /// <param name="parameterUid">Уникальный идентификатор параметра</param>
        /// <param name="value">Новое значение</param>
        /// <returns>Удалось ли установить значение</returns>
        public unsafe bool TrySetValue(Guid parameterUid, BaseValue value)
        {
            var r = GetNative(true)->TrySetValue(parameterUid, value.GetNative(false));
            GC.KeepAlive(this);
            return r;
        }

        /// <summary>
        /// Установить значение параметра
        /// </summary>
        /// <param name="parameterUid">Уникальный идентификатор параметра</param>
        /// <param name="value">Новое значение</param>
        public void SetValue(Guid parameterUid, BaseValue value)
        {
            // A false from TrySetValue becomes an ArgumentException; callers who want to test
            // without throwing should call TrySetValue.
            if (!TrySetValue(parameterUid, value))
                throw new ArgumentException("Faild to set Value. Check value type and unit");
        }


        Object3D _parametersOwner;
        unsafe SelroLia.Cam.Parameters* _parameters;
    }
}
