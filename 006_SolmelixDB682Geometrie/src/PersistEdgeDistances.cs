using Solmelix.DB682.Base;
using Solmelix.Base;

namespace Solmelix.DB682.Geometrie
{
	/// <summary>
	/// Collection of data about the depth of elements at representative edges of the object.
	/// </summary>
	public class PersistEdgeDistances : EdgeDistances
	{
		/// <summary>
		/// Fills the four edge slots 0 to 3, each with its own pair of strings from Lib.c, all
		/// bound to the same sub-project.
		/// </summary>
		public PersistEdgeDistances(SubProject subProject)
		{
			Values[0] = new PersistEdgeDistance(subProject,
				Lib.c(1282), Lib.c(1312));
			Values[1] = new PersistEdgeDistance(subProject,
				Lib.c(1350), Lib.c(1378));
			Values[2] = new PersistEdgeDistance(subProject,
				Lib.c(1414), Lib.c(1446));
			Values[3] = new PersistEdgeDistance(subProject,
				Lib.c(1486), Lib.c(1520));
		}
	}
}
