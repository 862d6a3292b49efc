/*
 * Adds actions to a scenario stage and adds or removes objects of a scenario, all through native
 * calls. Each step keeps its managed wrapper alive until the native call has returned.
 */
using System;

namespace SelroLia.Model.Model3D
{
    public partial class ScenarioStage
    {
        private Scenario m_scenario;
    }

    public sealed partial class ScenarioActions
    {
        public unsafe ScenarioAction Add( string actionName )
        {
            // Validity is checked before Count is read and before the native insert runs.
            _stage.CheckValid();
            // The new action's index is the count taken before insertion, so with 3 actions it is
            // inserted at index 3, after the existing ones.
            UInt32 index = Count;
            Module1.TFReference_ScenarioObjects_InsertAction( this._stage.Scenario.GetScenario( true ), this._stage.Index, index, actionName );
            GC.KeepAlive( this );
            // The returned wrapper holds only the stage and the index.
            return new ScenarioAction( _stage, index );
        }
    }

    public sealed partial class ScenarioObjects
    {
        public unsafe void Remove( ObjectId id )
        {
            // Copies the id into a local so that its address can be handed to native code.
            TFObjectID nativeId = id.Id;
            Module1.TFReference_ScenarioObjects_RemoveObject( GetObjects( true ), &nativeId );
            GC.KeepAlive( this );
        }

        private unsafe ObjectId AddModelObject( ModelObject modelObject )
        {
            TFObjectID* pId = Module1.TFReference_ScenarioObjects_AddObject( GetObjects( true ), ( CTFObject* )( void* )modelObject.HandleForGet );
            // The returned pointer is dereferenced at once, and its id is copied into a new
            // ObjectId.
            ObjectId id = new ObjectId( *pId );
            GC.KeepAlive( this );
            return id;
        }
    }
}
