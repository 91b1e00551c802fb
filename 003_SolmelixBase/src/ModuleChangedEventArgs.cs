/*
 * Carries the newly and the previously selected Modul of a selection change; both are set only by
 * the constructor.
 */
using System;
using System.Runtime.CompilerServices;

namespace Solmelix.Base
{
    public class ModuleChangedEventArgs : EventArgs
    {
        public Modul NewModul { get; private set; }
        public Modul OldModul { get; private set; }
        [MethodImpl( MethodImplOptions.NoInlining )]
        public ModuleChangedEventArgs( Modul newModul, Modul oldModul )
        {
            this.NewModul = newModul;
            this.OldModul = oldModul;
        }
    }
}
