namespace Solmelix.Project.TreeList
{
    /// <summary>
    /// What a node of the project tree stands for: the project and its dates, a group of
    /// sub-projects of one type, a sub-project (Part) and its count and position rows.
    /// </summary>
    public enum NodeType { Project, Created, Updated, DB682, VS, STA, Sandwich, Part, Count, Position }
}
