/*
 * Exposes one stage of a native scenario as a chain of light managed views. A ScenarioStage (a
 * scenario plus a stage index) owns a ScenarioActions list, and each ScenarioAction (a stage plus
 * a step index) owns ScenarioObjects and ScenarioTransformations. The views copy no native data:
 * every property asks the native scenario again through the stored indices, so results follow its
 * current state. Most reads call CheckValid first, which throws when the native action is missing.
 * GetScenario and GetChain take a bForSet flag, true on paths that change data and false on reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SelroLia.GeomFixes;

namespace SelroLia.Model.Model3D
{
    public partial class ScenarioStage
    {
        /// <summary>
        /// Stage index in the native scenario; together with the scenario it is the only key this
        /// view holds.
        /// </summary>
        private UInt32 m_stage;
        private ScenarioActions m_actions;

        internal ScenarioStage( Scenario scenario, UInt32 stage )
        {
            m_scenario = scenario;
            m_stage = stage;
            // The actions list is built once here and shared by all callers; it holds only a back
            // reference to this stage.
            m_actions = new ScenarioActions( this );
        }

        public Scenario Scenario
        {
            get { return m_scenario; }
        }
        public UInt32 Index
        {
            get { return m_stage; }
        }

        /// <summary>
        /// Reads go through the property block fetched for reading and writes through the one
        /// fetched for setting; both pass CheckValid first, so an invalid stage throws.
        /// </summary>
        public UInt32 Duration
        {
            get
            {
                UInt32 duration = 0;
                unsafe
                {
                    duration = Module1.TFReference_StageProperty_GetDuration( this.GetStageProperties( false ) );
                }
                // Keeps this view reachable until after the native call has returned.
                GC.KeepAlive( this );
                return duration;
            }
            set
            {
                unsafe
                {
                    Module1.TFReference_StageProperty_SetDuration( this.GetStageProperties( true ), value );
                }
            }
        }
        public UInt32 PauseDuration
        {
            get
            {
                UInt32 duration = 0;
                unsafe
                {
                    duration = Module1.TFReference_StageProperty_GetPause( this.GetStageProperties( false ) );
                }
                GC.KeepAlive( this );
                return duration;
            }
            set
            {
                unsafe
                {
                    Module1.TFReference_StageProperty_SetPause( this.GetStageProperties( true ), value );
                }
            }
        }

        public ScenarioActions Actions
        {
            get { return m_actions; }
        }

        /// <summary>
        /// Treats a stage as valid when its action at index 0 exists in the native scenario, so a
        /// stage with no actions fails the check. The single string passed to ArgumentNullException
        /// is taken as the parameter name.
        /// </summary>
        internal void CheckValid()
        {
            unsafe
            {
                if( Module1.TFReference_ScenarioObjects_GetAction( this.m_scenario.GetScenario( false ), m_stage, 0, false ) == null )
                    throw new System.ArgumentNullException( "ScenarioStage object is invalid" );
            }
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Validates first, then fetches the native property block; bForSet is forwarded so that
        /// setters receive the scenario in its writable form.
        /// </summary>
        private unsafe TFReference.StageProperty* GetStageProperties( bool bForSet )
        {
            CheckValid();
            return Module1.TFReference_ScenarioObjects_GetStageProperty( m_scenario.GetScenario( bForSet ), m_stage );
        }
    }

    public sealed partial class ScenarioActions : System.Collections.Generic.IEnumerable<ScenarioAction>
    {
        private ScenarioStage _stage;

        internal ScenarioActions( ScenarioStage stage )
        {
            _stage = stage;
        }

        /// <summary>
        /// Asked from native code on every read and never cached, so it reflects additions and
        /// removals at once.
        /// </summary>
        public unsafe UInt32 Count
        {
            get
            {
                _stage.CheckValid();
                UInt32 count = Module1.TFReference_ScenarioObjects_GetActionCount( this._stage.Scenario.GetScenario( false ), this._stage.Index, true );
                GC.KeepAlive( this );
                return count;
            }
        }

        /// <summary>
        /// Checks the index against the live count and returns a new view each time, so two calls
        /// give distinct objects for the same action.
        /// </summary>
        public ScenarioAction GetAt( UInt32 index )
        {
            _stage.CheckValid();
            if( index >= Count )
                throw new System.IndexOutOfRangeException();
            return new ScenarioAction( _stage, index );
        }

        public ScenarioAction this[ UInt32 index ]
        {
            get
            {
                return GetAt( index );
            }
        }

        /// <summary>
        /// Adds an action under the default name "Action" through the named overload.
        /// </summary>
        public ScenarioAction Add()
        {
            return Add( "Action" );
        }

        /// <summary>
        /// Confirms the action belongs here by comparing native scenario pointers and then stage
        /// indices, and removes it by the action's own index. Views hold only indices, so any view
        /// made before a removal keeps its stored index.
        /// </summary>
        public unsafe void Remove( ScenarioAction action )
        {
            _stage.CheckValid();
            if( ( IntPtr )_stage.Scenario.GetScenario( false ) != ( IntPtr )action.Stage.Scenario.GetScenario( false ) )
                throw new System.ArgumentException( "Action does not belong to this Scenario" );
            if( _stage.Index != action.Stage.Index )
                throw new System.ArgumentException( "Action does not belong to this Stage" );
            RemoveAt( action.Index );
            GC.KeepAlive( this );
        }

        /// <summary>
        /// Validates the index against the live count, then removes through the scenario fetched
        /// for setting.
        /// </summary>
        public unsafe void RemoveAt( UInt32 index )
        {
            _stage.CheckValid();
            if( index >= Count )
                throw new System.IndexOutOfRangeException();
            Module1.TFReference_ScenarioObjects_RemoveAction( this._stage.Scenario.GetScenario( true ), this._stage.Index, index );
            GC.KeepAlive( this );
        }

        public IEnumerator<ScenarioAction> GetEnumeratorT()
        {
            return new ScenarioActions.Enumerator( this );
        }

        IEnumerator<ScenarioAction> IEnumerable<ScenarioAction>.GetEnumerator()
        {
            return this.GetEnumeratorT();
        }

        /// <summary>
        /// Both the generic and non-generic paths return a new Enumerator, so each enumeration has
        /// its own cursor.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }

        /// <summary>
        /// The cursor starts at -1. MoveNext re-reads Count on every step, so removing actions
        /// during a walk shortens it instead of throwing.
        /// </summary>
        public class Enumerator : IEnumerator<ScenarioAction>
        {
            private ScenarioActions _actions;

            internal Enumerator( ScenarioActions stages )
            {
                _actions = stages;
                nCur = -1;
            }

            private int nCur;

            ScenarioAction IEnumerator<ScenarioAction>.Current
            {
                // Goes through GetAt, which re-validates and throws IndexOutOfRangeException when
                // the cursor is out of range. Before the first MoveNext, -1 becomes
                // UInt32.MaxValue and so throws.
                get { ScenarioAction action = _actions.GetAt( ( UInt32 )nCur ); GC.KeepAlive( this ); return action; }
            }

            public virtual object Current
            {
                get { return ( ( IEnumerator<ScenarioAction> )this ).Current; }
            }

            public virtual bool MoveNext()
            {
                ++nCur;
                bool flag = nCur < ( Int32 )_actions.Count;
                GC.KeepAlive( this );
                return flag;
            }

            public virtual void Reset()
            {
                nCur = -1;
            }

            /// <summary>
            /// Holds no resources; it is an override point for derived enumerators.
            /// </summary>
            protected virtual void Dispose( bool disposing )
            {
            }

            public void Dispose()
            {
                Dispose( true );
                GC.SuppressFinalize( this );
                GC.KeepAlive( this );
            }
        }
    }

    public class ScenarioAction
    {
        private ScenarioStage m_stage;
        private UInt32 m_step;
        private ScenarioObjects m_objects;
        private ScenarioTransformations m_transf;

        /// <summary>
        /// Child collections are built once per view; creating a view does not check that the step
        /// exists.
        /// </summary>
        internal ScenarioAction( ScenarioStage stage, UInt32 step )
        {
            m_stage = stage;
            m_step = step;
            m_objects = new ScenarioObjects( this );
            m_transf = new ScenarioTransformations( this );
        }

        /// <summary>
        /// Validates through the read-only chain lookup, then returns the name of the fix chain
        /// held by this action.
        /// </summary>
        public unsafe string Name
        {
            get
            {
                if( GetChain( false ) == null )
                    throw new System.ArgumentNullException( "ScenarioAction object is invalid" );
                string name = Module1.TFReference_GeomFixChain_GetName( Module1.TFReference_GeomFixChain_GetFixChain( GetChain( false ) ) );
                GC.KeepAlive( this );
                return name;
            }
        }

        public ScenarioStage Stage
        {
            get
            {
                return m_stage;
            }
        }

        public UInt32 Index
        {
            get
            {
                return m_step;
            }
        }

        /// <summary>
        /// Returns null when the action has no local coordinate system; otherwise it maps the
        /// native pointer to its managed LCS through ModelObject.FromHandle.
        /// </summary>
        public unsafe LCS LCS
        {
            get
            {
                if( GetChain( false ) == null )
                    throw new System.ArgumentNullException( "ScenarioAction object is invalid" );
                LCSystem2Dto3D* pLcs = Module1.TFReference_ScenarioObjects_GetLocalCoordinateSystem( this.GetScenario( false ), this.m_stage.Index, this.m_step );
                if( pLcs != null )
                {
                    LCS lcs = ( LCS )ModelObject.FromHandle( new IntPtr( pLcs ) );
                    GC.KeepAlive( this );
                    return lcs;
                }
                GC.KeepAlive( this );
                return null;
            }
        }

        public ScenarioObjects Objects
        {
            get
            {
                return m_objects;
            }
        }

        public ScenarioTransformations Transformations
        {
            get
            {
                return m_transf;
            }
        }

        /// <summary>
        /// Unlike the stage check, this looks up the action at this exact step, so it fails once
        /// that step no longer exists.
        /// </summary>
        internal unsafe void CheckValid()
        {
            if( GetChain( false ) == null )
                throw new System.ArgumentNullException( "ScenarioAction object is invalid" );
        }

        internal unsafe CTFScenario* GetScenario( bool bForSet )
        {
            var nReturn = this.m_stage.Scenario.GetScenario( bForSet );
            GC.KeepAlive( this );
            return nReturn;
        }

        /// <summary>
        /// Forwards bForSet both to the scenario lookup and to the native action lookup.
        /// </summary>
        internal unsafe SelroLia.GeomFixes.GeomFixChain* GetChain( bool bForSet )
        {
            var nReturn = Module1.TFReference_ScenarioObjects_GetAction( GetScenario( bForSet ), m_stage.Index, m_step, bForSet );
            GC.KeepAlive( this );
            return nReturn;
        }
    }

    public sealed partial class ScenarioObjects : System.Collections.Generic.IEnumerable<ObjectId>
    {
        private ScenarioAction _action;

        internal ScenarioObjects( ScenarioAction action )
        {
            _action = action;
        }

        /// <summary>
        /// Reads the size of this action's native object array on every call; GetObjects validates
        /// the action first.
        /// </summary>
        public unsafe UInt32 Count
        {
            get
            {
                UInt32 nCount = ( UInt32 )Module1.nisl_array_size( ( NativeLayouts.dd* )Module1.TFReference_ScenarioObjects_GetObjects( GetObjects( false ) ) );
                GC.KeepAlive( this );
                return nCount;
            }
        }

        public unsafe ObjectId GetAt( UInt32 index )
        {
            if( index >= Count )
                throw new System.IndexOutOfRangeException();
            // Copies the native element into a new ObjectId, so later native changes do not affect
            // the returned value.
            ObjectId id = new ObjectId( *Module1.TFReference_ScenarioObjects_GetObjects_get_element( ( NativeLayouts.dd* )Module1.TFReference_ScenarioObjects_GetObjects( GetObjects( false ) ), index ) );
            GC.KeepAlive( this );
            return id;
        }

        /// <summary>
        /// Resolves the object within the document that owns the scenario. It returns null when the
        /// native lookup finds nothing, otherwise the managed Object3D for the native handle.
        /// </summary>
        public unsafe Object3D GetObject3D( UInt32 index )
        {
            if( index >= Count )
                throw new System.IndexOutOfRangeException();
            CTFTransfObj* pObj3D = Module1.TFReference_ScenarioObjects_GetObject3D( GetObjects( false ), index, Module1.CTFObject_GetDocument( ( CTFObject* )_action.GetScenario( false ) ), true, false );
            if( pObj3D == null )
            {
                GC.KeepAlive( this );
                return null;
            }
            Object3D obj = ( Object3D )( ModelObject.FromHandle( new IntPtr( pObj3D ) ) );
            GC.KeepAlive( this );
            return obj;
        }

        public ObjectId this[ UInt32 index ]
        {
            get
            {
                return GetAt( index );
            }
        }

        /// <summary>
        /// Removes by value: fetches the id at the index and passes it to Remove.
        /// </summary>
        public void RemoveAt( UInt32 index )
        {
            if( index >= Count )
                throw new System.IndexOutOfRangeException();
            Remove( GetAt( index ) );
        }

        /// <summary>
        /// Lights, cameras and operations are all added through the shared AddModelObject path.
        /// </summary>
        public ObjectId Add( Light light )
        {
            return AddModelObject( light );
        }

        public ObjectId Add( Camera camera )
        {
            return AddModelObject( camera );
        }

        public ObjectId Add( Operation operation )
        {
            return AddModelObject( operation );
        }

        public IEnumerator<ObjectId> GetEnumeratorT()
        {
            return new ScenarioObjects.Enumerator( this );
        }

        IEnumerator<ObjectId> IEnumerable<ObjectId>.GetEnumerator()
        {
            return this.GetEnumeratorT();
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return new Enumerator( this );
        }

        /// <summary>
        /// Validates the owning action, then looks up its object list by stage and step index;
        /// bForSet selects the writable scenario.
        /// </summary>
        private unsafe TFReference.ScenarioObjects* GetObjects( bool bForSet )
        {
            _action.CheckValid();
            TFReference.ScenarioObjects* nResult = Module1.TFReference_ScenarioObjects_GetObjects( _action.GetScenario( bForSet ), _action.Stage.Index, _action.Index );
            return nResult;
        }

        public class Enumerator : IEnumerator<ObjectId>
        {
            private ScenarioObjects _objects;

            internal Enumerator( ScenarioObjects objects )
            {
                _objects = objects;
                nCur = -1;
            }

            private int nCur;

            ObjectId IEnumerator<ObjectId>.Current
            {
                get { ObjectId id = _objects.GetAt( ( UInt32 )nCur ); GC.KeepAlive( this ); return id; }
            }

            public virtual object Current
            {
                get { return ( ( IEnumerator<ObjectId> )this ).Current; }
            }

            /// <summary>
            /// Re-reads Count on every step, so the walk follows changes made during enumeration.
            /// </summary>
            public virtual bool MoveNext()
            {
                ++nCur;
                bool bResult = nCur < ( Int32 )_objects.Count;
                GC.KeepAlive( this );
                return bResult;
            }

            public virtual void Reset()
            {
                nCur = -1;
            }

            protected virtual void Dispose( bool disposing )
            {
            }

            public void Dispose()
            {
                Dispose( true );
                GC.SuppressFinalize( this );
                GC.KeepAlive( this );
            }
        }
    }

    /// <summary>
    /// Holds only a back reference to its action.
    /// </summary>
    public sealed class ScenarioTransformations
    {
        private ScenarioAction _action;

        internal ScenarioTransformations( ScenarioAction action )
        {
            _action = action;
        }
    }
}
