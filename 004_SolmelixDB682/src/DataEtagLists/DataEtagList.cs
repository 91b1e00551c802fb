/*
 * Typed list of DataEtag objects that adds no members of its own.
 */
using System.Collections.Generic;
using Solmelix.DB682;

namespace Solmelix.DB682.DataEtagLists
{
    internal class DataEtagList : List<DataEtag>
    {

    }
}
