namespace Solmelix.Base
{
  /// <summary>
  /// The status-bar entries of a module; left entries describe the result, right ones the input.
  /// </summary>
  public class Status : NotifyList<StatusItem>
  {
    public enum Alignment { Left, Right }

    public void ClearLeftItems()
    {
      BeginUpdate();
      for (var i = Count - 1; i >= 0; i--)
        if (this[i].Alignment == Alignment.Left) RemoveAt(i);
      EndUpdate();
    }
  }
}
