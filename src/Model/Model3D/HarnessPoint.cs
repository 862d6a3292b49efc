/*
 * A thin wrapper over a harness point handle that passes both constructor arguments unchanged to
 * BaseHarness3D.
 */
using System;
using SelroLia.Model.Model3D.DataExchange;

#pragma warning disable CS1591
namespace SelroLia.Model.Model3D
{
    public class HarnessPoint : BaseHarness3D
    {
        internal HarnessPoint(IntPtr handle, bool autoDelete) : base(handle, autoDelete)
        {
        }
    }
}
