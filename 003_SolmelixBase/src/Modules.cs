/*
 * Keeps the Modul instances and tracks which one is selected, and provides a list that reports its
 * changes. Once Modules is given a Project, every change of the project's SelectedSubProject picks
 * the module with the matching project type and hands it the sub-project. It then makes that
 * module Selected, which raises SelectedChanged with the new and old modules. NotifyList<T>
 * forwards IList<T> calls to an inner List<T> and raises PropertyChanged after each mutation.
 * Inside a BeginUpdate/EndUpdate batch those notifications are held back and merged into a single
 * event at the end.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms.Layout;

namespace Solmelix.Base
{
    public class Modules : ICollection<Modul>
    {
        private readonly List<Modul> _modules = new List<Modul>();
        private Project _project;
        private Modul _selected;
        public Project Project
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get { return _project; }
            [MethodImpl( MethodImplOptions.NoInlining )]
            set
            {
                // Moves the PropertyChanged subscription from the old project to the new one, so
                // only the current project drives the selection. Assigning the same project does
                // nothing, and null just detaches.
                if( _project == value ) return;
                if( _project != null ) _project.PropertyChanged -= ProjectOnPropertyChanged;
                _project = value;
                if( _project != null ) _project.PropertyChanged += ProjectOnPropertyChanged;
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public Modules()
        {

        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        private void ProjectOnPropertyChanged( object sender, PropertyChangedEventArgs args )
        {
            // Only SelectedSubProject is handled; a null sub-project clears the selection.
            if( args.PropertyName != nameof( Project.SelectedSubProject ) ) return;
            if( Project.SelectedSubProject == null )
            {
                this.Selected = null;
                return;
            }

            Modul selected = null;
            // The first module whose GetProjectType() matches wins, so among duplicates the
            // earliest added is chosen. Without a match the exception leaves Selected unchanged.
            foreach( var module in _modules )
                if( module.GetProjectType() == Project.SelectedSubProject.ProjectType )
                {
                    selected = module;
                    break;
                }
            if( selected == null ) throw new InvalidOperationException( "Zugehöriges Modul zum aktuellen SubProject nicht gefunden" );
            // The module gets the sub-project before it becomes Selected, so SelectedChanged
            // handlers already see it assigned. Reselecting the same module still updates
            // SubProject but raises no event.
            selected.SubProject = Project.SelectedSubProject;
            this.Selected = selected;
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public void Add( Modul modul )
        {
            // Neither duplicates nor null are rejected, and adding leaves Selected as it is.
            _modules.Add( modul );
        }

        public Modul this[ProjectType projectType]
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get
            {
                // Linear search that returns the first module of that project type, or null when
                // none matches.
                foreach( var modul in _modules )
                    if( modul.GetProjectType() == projectType ) return modul;
                return null;
            }
        }

        private EventHandler<ModuleChangedEventArgs> SelectedChangedEvent;
        public event EventHandler<ModuleChangedEventArgs> SelectedChanged
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            add
            {
                EventHandler<ModuleChangedEventArgs> snapshot;
                EventHandler<ModuleChangedEventArgs> value2;
                // Lock-free subscription: the combined delegate is built from a snapshot and
                // stored only if the field still holds that snapshot. If another thread changed
                // the field in between, CompareExchange returns the newer value and the loop
                // retries with it, so no concurrent add or remove is lost.
                snapshot = this.SelectedChangedEvent;
                do
                {
                    value2 = snapshot;
                    EventHandler<ModuleChangedEventArgs> value3 = (EventHandler<ModuleChangedEventArgs>) ( object ) System.Delegate.Combine( value2, value );
                    snapshot = System.Threading.Interlocked.CompareExchange( ref this.SelectedChangedEvent, value3, value2 );
                }
                while( ( object ) snapshot != ( object ) value2 );
            }
            [MethodImpl( MethodImplOptions.NoInlining )]
            remove
            {
                EventHandler<ModuleChangedEventArgs> snapshot;
                EventHandler<ModuleChangedEventArgs> value2;
                // Same retry loop with Delegate.Remove; removing a handler that was never added
                // leaves the list unchanged.
                snapshot = this.SelectedChangedEvent;
                do
                {
                    value2 = snapshot;
                    EventHandler<ModuleChangedEventArgs> value3 = (EventHandler<ModuleChangedEventArgs>) ( object ) System.Delegate.Remove( value2, value );
                    snapshot = System.Threading.Interlocked.CompareExchange( ref this.SelectedChangedEvent, value3, value2 );
                }
                while( ( object ) snapshot != ( object ) value2 );
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        protected void RaiseSelectedChanged( ModuleChangedEventArgs e )
        {
            // The field is copied first, so a handler removed on another thread between the null
            // check and the call cannot leave a null delegate to invoke.
            EventHandler<ModuleChangedEventArgs> selectedChangedEvent = SelectedChangedEvent;
            if( selectedChangedEvent != null )
                selectedChangedEvent( this, e );
        }
        
        public Modul Selected
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get { return _selected; }
            [MethodImpl( MethodImplOptions.NoInlining )]
            set
            {
                // Assigning the current module again raises nothing. Otherwise the old value is
                // kept before it is overwritten, so the event can report both.
                if( _selected == value ) return;
                var oldModule = _selected;
                _selected = value;
                RaiseSelectedChanged( new ModuleChangedEventArgs( value, oldModule ) );
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public void Clear()
        {
            // The list is emptied before deselecting, so SelectedChanged handlers already see an
            // empty collection.
            _modules.Clear();
            this.Selected = null;
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public bool Contains( Modul item )
        {
            return _modules.Contains( item );
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public void CopyTo( Modul[] array, int arrayIndex )
        {
            _modules.CopyTo( array, arrayIndex );
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public bool Remove( Modul item )
        {
            // Deselects first, so SelectedChanged fires while the module is still in the list.
            if( this.Selected == item ) this.Selected = null;
            return _modules.Remove( item );
        }

        public int Count
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get { return _modules.Count; }
        }

        public bool IsReadOnly
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get { return false; }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public IEnumerator<Modul> GetEnumerator()
        {
            return _modules.GetEnumerator();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }


    public class NotifyList<T> : IList<T>, ISupportUpdate, IRaisePropertyChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Counts nested BeginUpdate calls; notifications are held back while it is above zero.
        /// </summary>
        private int _isUpdating;
        /// <summary>
        /// Property names reported since the last raised event, including repeats.
        /// </summary>
        private readonly List<string> _changedProps;

        protected List<T> InternalList { get; private set; }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public NotifyList()
        {
            _changedProps = new List<string>();
            InternalList = new List<T>();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public IEnumerator<T> GetEnumerator()
        {
            return InternalList.GetEnumerator();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public void Add( T item )
        {
            InternalList.Add( item );
            // Every mutation reports the name InternalList, whatever changed.
            RaisePropertyChanged( nameof( InternalList ) );
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public void Clear()
        {
            // Reports a change even when the list was already empty.
            InternalList.Clear();
            RaisePropertyChanged( nameof( InternalList ) );
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public bool Contains( T item )
        {
            return InternalList.Contains( item );
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public void CopyTo( T[] array, int arrayIndex )
        {
            InternalList.CopyTo( array, arrayIndex );
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public bool Remove( T item )
        {
            var ret = InternalList.Remove( item );
            // Only an actual removal reports a change.
            if( ret ) RaisePropertyChanged( nameof( InternalList ) );
            return ret;
        }

        public int Count
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get { return InternalList.Count; }
        }

        public bool IsReadOnly
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get { return false; }
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public int IndexOf( T item )
        {
            return InternalList.IndexOf( item );
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public void Insert( int index, T item )
        {
            InternalList.Insert( index, item );
            RaisePropertyChanged( nameof( InternalList ) );
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public void RemoveAt( int index )
        {
            InternalList.RemoveAt( index );
            RaisePropertyChanged( nameof( InternalList ) );
        }

        public T this[int index]
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            get { return InternalList[index]; }
            [MethodImpl( MethodImplOptions.NoInlining )]
            set
            {
                InternalList[index] = value;
                // Reports a change even when an equal value is stored again.
                RaisePropertyChanged( nameof( InternalList ) );
            }
        }

        private PropertyChangedEventHandler PropertyChangedEvent;
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl( MethodImplOptions.NoInlining )]
            add
            {
                PropertyChangedEventHandler snapshot;
                PropertyChangedEventHandler value2;
                // Same lock-free retry loop as Modules.SelectedChanged, here for PropertyChanged.
                snapshot = this.PropertyChangedEvent;
                do
                {
                    value2 = snapshot;
                    PropertyChangedEventHandler value3 = (PropertyChangedEventHandler) ( object ) System.Delegate.Combine( value2, value );
                    snapshot = System.Threading.Interlocked.CompareExchange( ref this.PropertyChangedEvent, value3, value2 );
                }
                while( ( object ) snapshot != ( object ) value2 );
            }
            [MethodImpl( MethodImplOptions.NoInlining )]
            remove
            {
                PropertyChangedEventHandler snapshot;
                PropertyChangedEventHandler value2;
                snapshot = this.PropertyChangedEvent;
                do
                {
                    value2 = snapshot;
                    PropertyChangedEventHandler value3 = (PropertyChangedEventHandler) ( object ) System.Delegate.Remove( value2, value );
                    snapshot = System.Threading.Interlocked.CompareExchange( ref this.PropertyChangedEvent, value3, value2 );
                }
                while( ( object ) snapshot != ( object ) value2 );
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public void BeginUpdate()
        {
            // Calls nest, so each BeginUpdate needs its own EndUpdate before events resume.
            _isUpdating++;
        }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public void EndUpdate()
        {
            // An EndUpdate without a matching BeginUpdate is ignored, so the counter never goes
            // negative. The last EndUpdate flushes the names collected during the batch.
            if( _isUpdating == 0 ) return;
            _isUpdating--;
            if( _isUpdating == 0 ) RaisePropertyChanged();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public void RaisePropertyChanged( string propertyName )
        {
            // The name is recorded before the batch check, so during a batch it waits for the
            // flush at EndUpdate.
            _changedProps.Add( propertyName );
            if( _isUpdating > 0 ) return;
            RaisePropertyChanged();
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        private void RaisePropertyChanged()
        {
            var handler = PropertyChangedEvent;
            if( _isUpdating > 0 ) return;
            if( _changedProps.Count == 0 ) return;
            // A single recorded name is passed on as it is. More than one, even the same name
            // twice, becomes string.Empty, which by INotifyPropertyChanged convention means all
            // properties changed. Example: two Add calls inside BeginUpdate/EndUpdate record
            // InternalList twice, so EndUpdate raises one event with an empty name.
            var propertyName = _changedProps.Count == 1 ? _changedProps[0] : string.Empty;
            // Cleared before the handler check, so names do not pile up while no one listens.
            _changedProps.Clear();
            if( handler == null ) return;
            handler( this, new PropertyChangedEventArgs( propertyName ) );

        }
    }
}
